/*
 * Runs the lending life cycle of library media stored through XPO: checking whether a medium is
 * out, reserving it, lending, extending and returning it, and working out lending fees, overdue
 * levels, overdue fees and postage. An instance is bound to one Session. Most entry points first
 * move incoming persistent objects into that session, then validate, then write dboHistory,
 * dboVormerkung, dboGebuehren and dboGebuehrenHistorie rows and save the medium and borrower they
 * touch. On return, the lending and overdue fees are set on the open history entry and then booked
 * as negative fee rows by CalculateAndInsertGebuehren. The static BuchAusgeliehen overloads open
 * their own short-lived Session rather than using the shared one.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Linq;
using VeldaLin.BaseLib.Beiträge;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    /// <summary>
    /// Instance methods expect the persistent objects they work on to live in DataSession; objects
    /// from another session are logged and re-bound, either through DataLayer.EnsureSession or by
    /// reloading them by key.
    /// </summary>
    public class Ausleihe : IDisposable
    {
        /// <summary>
        /// Created from BaseCalculator.CalculatorFactory on the first call to
        /// CalculateAusleihdauer, CalculateMahnstufe(DateTime, dboMedientyp) or
        /// UeberfaelligkeitInTagen, then reused. CalculateMahngebuehr and GebuehrNeueAusleihe read
        /// CalculatorFactory directly instead of this field.
        /// </summary>
        private Helpers.DateTimeCalculation.BaseCalculator ausleihZeitRechner;

        /// <summary>
        /// Initialisiert ein Objekt zur Verwaltung von Buchausleihen und -rückgaben.
        /// </summary>
        /// <param name="dataSession">Ausleih-Session</param>
        public Ausleihe(Session dataSession)
        {
            this.DataSession = dataSession;
        }

        /// <summary>
        /// Takes the session of an existing persistent object, so the new history, reservation and
        /// fee rows join the same unit of work as that object.
        /// </summary>
        public Ausleihe(PersistentBase sessionSyncObject)
        {
            this.DataSession = sessionSyncObject.Session;
        }

        /// <summary>
        /// A medium counts as lent while any of its history entries has Abgeschlossen set to false,
        /// whatever that entry's dates are. The medium is re-bound through EnsureSession to a new
        /// Session that is opened just for this check and disposed before the method returns.
        /// </summary>
        public static bool BuchAusgeliehen(dboBook medium)
        {
            if (medium != null)
            {
                using(var session = new Session())
                {
                    medium = DataLayer.EnsureSession(medium, session);
                    return medium.Historie.Any(h => h.Abgeschlossen == false);
                }
            }
            else
            {
                // A null medium raises a NullReferenceException with a German message. The other
                // entry points in this class follow the same pattern.
                throw new System.NullReferenceException("Es wurde kein Medium angegeben.");
            }
        }

        /// <summary>
        /// Set only by the constructors. Every instance lookup, new row and save goes through this
        /// session.
        /// </summary>
        private Session DataSession { get; set; }

        /// <summary>
        /// Writes the converted dates both to the reservation and to the medium's own VormerkungVon
        /// and VormerkungBis, stamps the editor and the time, and saves both objects. It returns
        /// true on success and throws if no reservation has the given key.
        /// </summary>
        public bool VormerkungAendern(int vormerkungId, System.DateTime vormerkungVon, System.DateTime vormerkungBis)
        {
            var vormerkung = this.DataSession.GetObjectByKey<dboVormerkung>(vormerkungId);

            if (vormerkung != null)
            {
              var medium = vormerkung.Medium;
              vormerkung.VormerkungVon = vormerkung.Medium.VormerkungVon = DataLayer.DateTimeToDbDateTime(vormerkungVon);
              vormerkung.VormerkungBis = vormerkung.Medium.VormerkungBis = DataLayer.DateTimeToDbDateTime(vormerkungBis);
              vormerkung.LetzteÄnderungVon = Manager.UserName;
              vormerkung.LetzteÄnderung = System.DateTime.Now;
              vormerkung.Medium.Save();
              vormerkung.Save();
              // UpdateMedienAusleihDetails returns true when it changed the medium, so the second
              // Save happens only then. The same pattern follows every reservation or loan change
              // in this class.
              if (DataExtensions.UpdateMedienAusleihDetails(medium))
              {
                medium.Save();
              }
              return true;
            }
            else 
            {
                throw new System.NullReferenceException("Die angegebene Vormerkung ist nicht mehr im System vorhanden.");
            }
        }

        /// <summary>
        /// Vorgemerkt is computed before the delete, while the reservation being removed is still
        /// counted. With 2 reservations, 2 - 1 &gt; 0 gives true; with 1 reservation it gives
        /// false. Unlike the object overload, this one leaves the medium's VormerkungVon and
        /// VormerkungBis as they are.
        /// </summary>
        public bool VormerkungLoeschen(int vormerkungId)
        {
            var vormerkung = this.DataSession.GetObjectByKey<dboVormerkung>(vormerkungId);
            // A reservation without a medium is treated like a missing one and raises the same
            // "not in the system" exception.
            if (vormerkung != null && vormerkung.Medium != null)
            {
              var medium = vormerkung.Medium;
              vormerkung.Medium.Vorgemerkt = vormerkung.Medium.Vormerkungen.Count - 1 > 0;
              vormerkung.Medium.Save();
              vormerkung.Delete();
              if (DataExtensions.UpdateMedienAusleihDetails(medium))
              {
                medium.Save();
              }
              return true;
            }
            else
            {
                throw new System.NullReferenceException("Die angegebene Vormerkung ist nicht mehr im System vorhanden.");
            }
        }

        /// <summary>
        /// Counts every history row for this medium and borrower pair, whether open or closed, so a
        /// return value of 0 means the borrower never had the medium. The re-binding happens before
        /// the null checks, so null arguments reach the explicit throws below.
        /// </summary>
        public int MediumBereitsMehrmalsAusgeliehen(dboBook medium, dboLeiher leiher)
        {
            if (leiher != null && leiher.Session != this.DataSession)
            {
                leiher = DataLayer.EnsureSession(leiher, this.DataSession);
            }
            if (medium != null && medium.Session != this.DataSession)
            {
                medium = DataLayer.EnsureSession(medium, this.DataSession);
            }
            if (medium == null)
            {
                throw new System.NullReferenceException("Es wurde kein Medium für die Vormerkung angegeben.");
            }
            if (leiher == null)
            {
                throw new System.NullReferenceException("Es wurde kein Leiher für die Vormerkung angegeben.");
            }
            // The reference properties Medium and Leiher are compared with the key values of the
            // two objects.
            CriteriaOperator kriterium = CriteriaOperator.And(
                new BinaryOperator("Medium", medium.ID),
                new BinaryOperator("Leiher", leiher.ID));
            return DataLayer.GetObjectCount<dboHistory>(this.DataSession, kriterium);
        }

        /// <summary>
        /// Reports whether an open loan overlaps the period [ausleiheVon, ausleiheBis). An entry
        /// overlaps when it starts before the requested end and ends after the requested start, so
        /// periods that only touch do not count. For example, an existing loan ending on day 10 and
        /// a request starting on day 10 give AusleiheBis &gt; ausleiheVon as false, so there is no
        /// overlap. Closed entries are ignored.
        /// </summary>
        public static bool BuchAusgeliehen(dboBook medium, System.DateTime ausleiheVon, System.DateTime ausleiheBis)
        {
            using (var session = new Session())
            {
                if (medium != null)
                {
                    medium = DataLayer.EnsureSession(medium, session);
                }
                if (medium == null)
                {
                    throw new System.NullReferenceException("Es wurde kein Medium angegeben.");
                }
                foreach (var ausleihe in medium.Historie.Where(ausleihe => ausleihe.Abgeschlossen == false))
                {
                    if (ausleihe.AusleiheVon < ausleiheBis && ausleihe.AusleiheBis > ausleiheVon)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Creates and saves a reservation for the medium and borrower, adds it to the medium's
        /// Vormerkungen, sets Vorgemerkt and saves the medium. It returns true or throws; a session
        /// mismatch is only logged as a warning and then repaired.
        /// </summary>
        public bool BuchVormerken(dboBook medium, dboLeiher leiher, System.DateTime vormerkungVon, System.DateTime vormerkungBis)
        {
            if (medium != null && medium.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(BuchVormerken), "medium: Session mismatch");
                medium = DataLayer.EnsureSession(medium, this.DataSession);
            }
            if (leiher != null && leiher.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(BuchVormerken), "leiher: Session mismatch!");
                leiher = DataLayer.EnsureSession(leiher, this.DataSession);
            }
            if (medium == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchVormerken), "Es wurde kein Medium für die Vormerkung angegeben.");
                throw new System.NullReferenceException("Es wurde kein Medium für die Vormerkung angegeben.");
            }
            if (leiher == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchVormerken), "Es wurde kein Leiher für die Vormerkung angegeben.");
                throw new System.NullReferenceException("Es wurde kein Leiher für die Vormerkung angegeben.");
            }
            Manager.LogDebug(nameof(Ausleihe), nameof(BuchVormerken), "Vormerkung für Medium [ID={0}], Leiher [ID={1}], Von [{2}] bis [{3}]", new object[]
            {
                medium.ID,
                leiher.ID,
                vormerkungVon,
                vormerkungBis
            });

            dboVormerkung vormerkung = new dboVormerkung(this.DataSession);
            vormerkung.Medium = medium;
            vormerkung.Leiher = leiher;
            // Both dates pass through DataLayer.DateTimeToDbDateTime, the same conversion that
            // VormerkungAendern uses, so stored reservation dates stay comparable.
            vormerkung.VormerkungBis = DataLayer.DateTimeToDbDateTime(vormerkungBis);
            vormerkung.VormerkungVon = DataLayer.DateTimeToDbDateTime(vormerkungVon);
            vormerkung.ErstelltAm = System.DateTime.Now;
            vormerkung.LetzteÄnderung = System.DateTime.Now;
            vormerkung.ErstelltVon = Manager.UserName;
            vormerkung.LetzteÄnderungVon = Manager.UserName;
            vormerkung.Save();

            medium.Vormerkungen.Add(vormerkung);
            medium.Vorgemerkt = true;
            medium.Save();
            if (DataExtensions.UpdateMedienAusleihDetails(medium))
            {
                medium.Save();
            }
            return true;
        }

        #region Ausleihe und Rückgabe

      /// <summary>
      /// Return without a follow-up check, so GeprueftWebOpac on the history entry becomes true.
      /// </summary>
      public AusleiheResult BuchRueckgabe(dboBook medium)
      {
        return BuchRueckgabe(medium, false);
      }
      /// <summary>
      /// Führt eine Buchrückgabe durch.
      /// </summary>
      /// <param name="medium">Das Medium.</param>
      ///<param name="PruefungErforderlich">Gibt an ob das zurückgegebene Medium nachgeprüft werden soll.</param>
      /// <returns>Ein Ergebnisobjekt mit genauen Angaben zu Kosten und Historie.</returns>
      public AusleiheResult BuchRueckgabe(dboBook medium, bool PruefungErforderlich)
        {
            AusleiheResult ergebnis = new AusleiheResult();

            if (medium != null && medium.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(BuchRueckgabe), "medium: Session mismatch!");
                // The medium is reloaded by key in DataSession. If that finds nothing, the result
                // is null and the null check below throws.
                medium = this.DataSession.GetObjectByKey<dboBook>(medium.ID);
            }
            if (medium == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchRueckgabe), "Es wurde kein Medium für die Vormerkung angegeben.");
                throw new System.NullReferenceException("Es wurde kein Medium für die Vormerkung angegeben.");
            }

            // Uses the static open-loan check. A medium with no open history entry cannot be
            // returned and raises AusleihException.
            if (!BuchAusgeliehen(medium))
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchRueckgabe), "Das Medium ist nicht oder nicht mehr ausgeliehen.");
                throw new AusleihException("Das Medium ist nicht oder nicht mehr ausgeliehen.");
            }


            Manager.LogDebug(nameof(Ausleihe), nameof(BuchRueckgabe), "Buchrückgabe für Medium [ID={0}]", new object[]
            {
                medium.ID
            });

            // Only the first open entry in collection order is closed.
            dboHistory historie = medium.Historie.First(h => h.Abgeschlossen == false);
            ergebnis.Historie = historie;

            // Both fees are computed before AusleiheBis is overwritten, so the overdue fee is
            // measured against the planned due date. AusleiheBisUrsprünglich keeps that date, and
            // AusleiheBis then holds the actual return time.
            historie.Ausleihgebühr = this.GebuehrNeueAusleihe(historie.Medium.Medientyp, historie.Leiher, historie);
            historie.Mahngebühr = this.CalculateMahngebuehr(historie);
            historie.Abgeschlossen = true;
            historie.AusleiheBisUrsprünglich = historie.AusleiheBis;
            historie.AusleiheBis = DataLayer.DateTimeToDbDateTime(System.DateTime.Now);
            historie.LetzteÄnderung = System.DateTime.Now;
            historie.LetzteÄnderungVon = Manager.UserName;
            historie.GeprueftWebOpac = !PruefungErforderlich;
            // Books the two fees just set on the history entry. Passing true means the lending fee
            // is booked as well as any overdue fee.
            CalculateAndInsertGebuehren(historie, historie.Leiher, medium, true);
            historie.Save();

            ergebnis.Historie = historie;

            // Clears the lent flag after the history entry is saved, so the medium's state matches
            // the closed entry.
            medium.Verliehen = false;
            medium.Save();

            DataExtensions.UpdateMedienAusleihDetails(medium);

            ergebnis.Success = true;
            return ergebnis;
        }

        /// <summary>
        /// Books the fees stored on the history entry as negative amounts against the borrower.
        /// Each booked amount is linked to the history entry through a dboGebuehrenHistorie row.
        /// For example, Ausleihgebühr 1.5 and Mahngebühr 2 give rows of -1.5 and -2. The lending
        /// fee is booked only when the flag is true, while the overdue fee is booked whenever it is
        /// above zero. The method returns true or throws on a missing medium or borrower.
        /// </summary>
        public bool CalculateAndInsertGebuehren(dboHistory iHistorie, dboLeiher iLeiher, dboBook iBook, bool iCalculateAndSaveMahngebuehren)
        {
            // The amounts are read from the caller's object before any re-binding, so they reflect
            // values set in memory, not ones reloaded from the database.
            double ausleihgebuehr = iHistorie.Ausleihgebühr;
            double mahngebuehr = iHistorie.Mahngebühr;
            if (iLeiher != null && iLeiher.Session != this.DataSession)
            {
                iLeiher = DataLayer.EnsureSession(iLeiher, this.DataSession);
            }
            if (iHistorie.Session != this.DataSession)
            {
                iHistorie = DataLayer.EnsureSession(iHistorie, this.DataSession);
            }
            if (iBook != null && iBook.Session != this.DataSession)
            {
                iBook = DataLayer.EnsureSession(iBook, this.DataSession);
            }
            if (iBook == null)
            {
                throw new System.NullReferenceException("Es wurde kein Medium für die Gebührenberechnung angegeben.");
            }
            if (iLeiher == null)
            {
                throw new System.NullReferenceException("Es wurde kein Leiher für die Gebührenberechnung angegeben.");
            }
            if (iHistorie == null)
            {
                throw new System.NullReferenceException("Es wurde kein Ausleihvorgang für die Gebührenberechnung angegeben.");
            }
            if (ausleihgebuehr > 0.0 && iCalculateAndSaveMahngebuehren)
            {
                dboGebuehren dboGebuehren = new dboGebuehren(this.DataSession);
                dboGebuehren.Leiher = iLeiher;
                dboGebuehren.Datum = System.DateTime.Now;
                // Abs followed by * -1 stores the charge as a negative amount. Only values above
                // zero reach this point.
                dboGebuehren.Betrag = System.Math.Abs(ausleihgebuehr) * -1.0;
                // The note holds the title and both loan dates in short form. When called from
                // BuchRueckgabe, AusleiheBis is already the actual return date.
                dboGebuehren.Notiz = string.Format("Abzug Ausleihgebühr \"{0}\" ({1} - {2})", iHistorie.Medium.Titel, iHistorie.AusleiheVon.ToShortDateString(), iHistorie.AusleiheBis.ToShortDateString());
                dboGebuehren.Save();
                if (iHistorie != null)
                {
                    dboGebuehrenHistorie dboGebuehrenHistorie = new dboGebuehrenHistorie(this.DataSession);
                    dboGebuehrenHistorie.Gebuehr = dboGebuehren;
                    dboGebuehrenHistorie.Historie = iHistorie;
                    dboGebuehrenHistorie.Save();
                }
            }
            if (mahngebuehr > 0.0)
            {
                dboGebuehren dboGebuehren2 = new dboGebuehren(this.DataSession);
                dboGebuehren2.Leiher = iLeiher;
                dboGebuehren2.Datum = System.DateTime.Now;
                dboGebuehren2.Betrag = System.Math.Abs(mahngebuehr) * -1.0;
                dboGebuehren2.Notiz = string.Format("Abzug Mahngebühr \"{0}\"", iHistorie.Medium.Titel);
                dboGebuehren2.Save();
                dboGebuehrenHistorie dboGebuehrenHistorie2 = new dboGebuehrenHistorie(this.DataSession);
                dboGebuehrenHistorie2.Gebuehr = dboGebuehren2;
                dboGebuehrenHistorie2.Historie = iHistorie;
                dboGebuehrenHistorie2.Save();
            }
            return true;
        }

        /// <summary>
        /// Object overload: it reloads the reservation by key if it belongs to another session.
        /// Besides recomputing Vorgemerkt, it resets the medium's reservation dates to
        /// DateTime.MinValue before deleting, and UpdateMedienAusleihDetails may then set derived
        /// values again.
        /// </summary>
        public bool VormerkungLoeschen(dboVormerkung vormerkung)
        {
            if (vormerkung != null && vormerkung.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(VormerkungLoeschen), "vormerkung: Session mismatch!");
                vormerkung = this.DataSession.GetObjectByKey<dboVormerkung>(vormerkung.ID);
            }
            if (vormerkung == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(VormerkungLoeschen), "Die angegebene Vormerkung ist nicht mehr im System vorhanden.");
                throw new System.NullReferenceException("Die angegebene Vormerkung ist nicht mehr im System vorhanden.");
            }
            Manager.LogDebug(nameof(Ausleihe), nameof(VormerkungLoeschen), "Vormerkung löschen [ID={0}]", new object[]
            {
                vormerkung.ID
            });
            var medium = vormerkung.Medium;
            vormerkung.Medium.Vorgemerkt = vormerkung.Medium.Vormerkungen.Count - 1 > 0;
            vormerkung.Medium.VormerkungVon = System.DateTime.MinValue;
            vormerkung.Medium.VormerkungBis = System.DateTime.MinValue;
            vormerkung.Medium.Save();
            vormerkung.Delete();
            if (DataExtensions.UpdateMedienAusleihDetails(medium))
            {
              medium.Save();
            }
            return true;
        }

        #endregion

        #region Ausleihe
        /// <summary>
        /// Convenience overload with an empty note and no follow-up check.
        /// </summary>
        public AusleiheResult BuchAusleihen(dboBook medium, dboLeiher leiher, System.DateTime iAusleiheVon, System.DateTime iAusleiheBis, bool dauerleihgabe)
        {
            return BuchAusleihen(medium, leiher, iAusleiheVon, iAusleiheBis, dauerleihgabe, "", false);
        }

        /// <summary>
        /// Convenience overload with no follow-up check, so GeprueftWebOpac becomes true.
        /// </summary>
        public AusleiheResult BuchAusleihen(dboBook medium, dboLeiher leiher, System.DateTime iAusleiheVon, System.DateTime iAusleiheBis, bool dauerleihgabe, string Notiz)
        {
            return BuchAusleihen(medium, leiher, iAusleiheVon, iAusleiheBis, dauerleihgabe, Notiz, false);
        }

        /// <summary>
        /// Lends a medium. The borrower is null-checked before the medium, and a medium that still
        /// has an open history entry raises AusleihException. The new history entry is filled with
        /// dates, fees and the reminder level, then linked to both the medium and the borrower.
        /// Both sets of statistics are updated before the two objects are saved.
        /// </summary>
        public AusleiheResult BuchAusleihen(dboBook medium, dboLeiher leiher, System.DateTime iAusleiheVon, System.DateTime iAusleiheBis, bool dauerleihgabe, string Notiz, bool PruefungErforderlich)
        {
            AusleiheResult ergebnis = new AusleiheResult();

            if (medium != null && medium.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(BuchAusleihen), "medium: Session mismatch!");
                medium = this.DataSession.GetObjectByKey<dboBook>(medium.ID);
            }
            if (leiher != null && leiher.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(BuchAusleihen), "leiher: Session mismatch!");
                leiher = this.DataSession.GetObjectByKey<dboLeiher>(leiher.ID);
            }

            if (leiher == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchAusleihen), "Es wurde kein Leiher für die Ausleihe übergeben.");
                throw new System.NullReferenceException("Es wurde kein Leiher für die Ausleihe übergeben.");
            }
            if (medium == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchAusleihen), "Es wurde kein Medium für die Ausleihe übergeben.");
                throw new System.NullReferenceException("Es wurde kein Medium für die Ausleihe übergeben.");
            }

            if (BuchAusgeliehen(medium))
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchAusleihen), "Das Medium ist bereits ausgeliehen.");
                throw new AusleihException("Das Medium ist bereits ausgeliehen.");
            }

            Manager.LogDebug(nameof(Ausleihe), nameof(BuchAusleihen), "Ausleihe für Medium [ID={0}], Leiher [ID={1}], Von [{2}] bis [{3}]", new object[]
            {
                medium.ID,
                leiher.ID,
                iAusleiheVon,
                iAusleiheBis
            });


            // The lending fee is computed from the unconverted start date, while the stored
            // AusleiheVon goes through DateTimeToDbDateTime.
            double ausleihgebeühr = this.GebuehrNeueAusleihe(medium.Medientyp, leiher, iAusleiheVon, medium);
            System.DateTime ausleiheVon = DataLayer.DateTimeToDbDateTime(iAusleiheVon);
            // For a permanent loan, the passed end date is ignored and
            // AusleihHelper.DauerleihgabeDateTime is stored as the due date.
            System.DateTime ausleiheBis = dauerleihgabe ? DataLayer.DateTimeToDbDateTime(AusleihHelper.DauerleihgabeDateTime) : DataLayer.DateTimeToDbDateTime(iAusleiheBis);

            dboHistory history = new dboHistory(this.DataSession);
            history.Leiher = leiher;
            history.Medium = medium;
            history.AusleiheVon = ausleiheVon;
            history.AusleiheBis = history.AusleiheBisUrsprünglich = ausleiheBis;
            history.Dauerleihgabe = dauerleihgabe;
            history.ErstelltAm = System.DateTime.Now;
            history.ErstelltVon = Manager.UserName;
            history.LetzteÄnderung = System.DateTime.Now;
            history.LetzteÄnderungVon = Manager.UserName;
            history.Ausleihnotiz = Notiz;

            history.Ausleihgebühr = ausleihgebeühr;
            // Medium, Leiher and Dauerleihgabe must be set before these two calls, because the fee
            // calculation derives the reminder level from the history object itself. For a
            // permanent loan that level is 0, so no tier fee applies.
            history.Mahnstufe = CalculateMahnstufe(ausleiheBis, medium.Medientyp);
            history.Mahngebühr = CalculateMahngebuehr(medium.Medientyp, leiher, history);
            history.Zusatzgebühr = 0;
            history.Abgeschlossen = false;
            history.GeprueftWebOpac = !PruefungErforderlich;

            ergebnis.Historie = history;

            // Verliehen is set before the history entry is saved, but the medium is saved only
            // after the statistics update.
            medium.Verliehen = true;
            history.Save();

            ergebnis.Historie = history;

            // The entry is added to both collections before the statistics helpers run, so the
            // statistics can include it.
            medium.Historie.Add(history);
            leiher.Historie.Add(history);

            DataExtensions.UpdateLeiherAusleihstatistik(leiher);
            DataExtensions.UpdateMedienAusleihstatistik(medium);

            medium.Save();
            leiher.Save();

            if (DataExtensions.UpdateMedienAusleihDetails(medium))
            {
              medium.Save();
            }

            ergebnis.Success = true;
            return ergebnis;
        }

        /// <summary>
        /// Returns 0 for a null entry, a permanent loan, or a loan whose medium or medium type is
        /// missing; otherwise it uses the due date and the medium type.
        /// </summary>
        public int CalculateMahnstufe(dboHistory Ausleihe)
        {
            if (Ausleihe == null || Ausleihe.Dauerleihgabe)
            {
                return 0;
            }
            if (Ausleihe.Medium != null && Ausleihe.Medium.Medientyp != null)
            {
                return CalculateMahnstufe(Ausleihe.AusleiheBis, Ausleihe.Medium.Medientyp);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Works out a due date. If the medium type has an Ausleihdauer above 0, the calculator
        /// counts from the start date. Otherwise, if a fixed cut-off date is enabled and set, the
        /// result is the next opening day from that date. In every other case the start date plus 8
        /// days is used. For example, with Ausleihdauer 0 and StichtagAusleihe false, the result is
        /// start + 8 days. A null type is replaced with DataLayer.LeererMedientyp; if that is null
        /// too, the 8-day rule applies.
        /// </summary>
        public System.DateTime CalculateAusleihdauer(dboMedientyp Medientyp, System.DateTime AusleiheVon)
        {
            if (ausleihZeitRechner == null)
            {
                ausleihZeitRechner = Helpers.DateTimeCalculation.BaseCalculator.CalculatorFactory;
            }
            if (Medientyp == null)
            {
                Medientyp = DataLayer.LeererMedientyp;
            }
            if (Medientyp != null)
            {
                if (Medientyp.Ausleihdauer > 0)
                {
                    return ausleihZeitRechner.AusleihRueckgabeBerechnen(AusleiheVon, Medientyp.Ausleihdauer);
                }
                else
                {
                    if (Medientyp.StichtagAusleihe && Medientyp.AusleiheStichtag > System.DateTime.MinValue)
                    {
                        return ausleihZeitRechner.NaechsterOffnungstag(Medientyp.AusleiheStichtag);
                    }
                }
            }
            return DataLayer.DateTimeToDbDateTime(AusleiheVon.AddDays(8));
        }
        /// <summary>
        /// Returns the postage setting of the highest reminder tier whose deadline has passed.
        /// Deadlines are calendar days added to AusleiheBis, and a tier with 0 days is skipped. For
        /// example, with Stufe1 = 7, Stufe2 = 14, Stufe3 = 0 and a due date 10 days ago, tier 3 is
        /// off, tier 2 has not been reached and tier 1 has, so the result is Portogebuehr.
        /// </summary>
        public double CalculatePortogebuehr(dboHistory Ausleihe)
        {
            if (Ausleihe != null && Ausleihe.Medium != null && Ausleihe.Medium.Medientyp != null)
            {
                System.DateTime dateTime = Ausleihe.AusleiheBis.AddDays((double)Ausleihe.Medium.Medientyp.MahndauerStufe1);
                System.DateTime dateTime2 = Ausleihe.AusleiheBis.AddDays((double)Ausleihe.Medium.Medientyp.MahndauerStufe2);
                System.DateTime dateTime3 = Ausleihe.AusleiheBis.AddDays((double)Ausleihe.Medium.Medientyp.MahndauerStufe3);
                if (Ausleihe.Medium.Medientyp.MahndauerStufe3 != 0 && dateTime3 <= System.DateTime.Now)
                {
                    return Manager.Settings.Portogebuehr3;
                }
                if (Ausleihe.Medium.Medientyp.MahndauerStufe2 != 0 && dateTime2 <= System.DateTime.Now)
                {
                    return Manager.Settings.Portogebuehr2;
                }
                if (Ausleihe.Medium.Medientyp.MahndauerStufe1 != 0 && dateTime <= System.DateTime.Now)
                {
                    return Manager.Settings.Portogebuehr;
                }
                return 0.0;
            }
            else
            {
                return 0.0;
            }
        }
        #endregion

        #region Prüfung
        /// <summary>
        /// The flags are checked in a fixed priority order and the first true one decides. For
        /// example, a medium that is both locked and lost reports FehlerMediumGesperrt.
        /// </summary>
        public AusleihHelperErrorResults PruefeAusleiheStatusMedium(bool gesperrt, bool nichtausleihbar, bool verlust, bool verkauft, bool abgang, bool hasausleihen)
        {
            if (gesperrt)
            {
                return AusleihHelperErrorResults.FehlerMediumGesperrt;
            }
            else if (nichtausleihbar)
            {
                return AusleihHelperErrorResults.FehlerNichtAusleihbar;
            }
            else if (verlust)
            {
                return AusleihHelperErrorResults.FehlerMediumVerlust;
            }
            else if (verkauft)
            {
                return AusleihHelperErrorResults.FehlerMediumVerkauft;
            }
            else if (abgang)
            {
                return AusleihHelperErrorResults.FehlerMediumAbgang;
            }
            else if (hasausleihen)
            {
                return AusleihHelperErrorResults.FehlerMediumBereitsVerliehen;
            }
            return AusleihHelperErrorResults.None;
        }
        /// <summary>
        /// Checks a lending request in a fixed order and returns the first error found. A "reserved
        /// by someone else" warning is kept and returned only if no later check fails.
        /// Borrower-specific checks are skipped when l is null. currentPendingBooksForAusleihe adds
        /// media the caller is about to lend to the count of the borrower's open loans.
        /// </summary>
        public AusleihHelperErrorResults PruefeAusleihwunsch(dboBook b, dboLeiher l = null, int currentPendingBooksForAusleihe = 0, System.DateTime? ausleiheVon = null, System.DateTime? ausleiheBis = null)
        {
            AusleihHelperErrorResults result = AusleihHelperErrorResults.None;

            if (l != null && l.Gesperrt)
            {
                return AusleihHelperErrorResults.FehlerLeiherGesperrt;
            }
            // Location rule: it applies only when the borrower has a location, and then the
            // medium's location must have the same ID.
            if (l != null && l.Standort != null && l.Standort.ID != b.Standort.ID)
            {			
                return AusleihHelperErrorResults.FehlerStandortNichtErlaubt;		
			}
            if (b != null)
            {
                // "Already lent" requires both the Verliehen flag and an open history entry.
                AusleihHelperErrorResults statusMedium = PruefeAusleiheStatusMedium(b.Gesperrt, b.NichtZurAusleihe, b.Verlust, b.Verkauft, b.Abgang, b.Verliehen && b.Historie.Any(h => h.Abgeschlossen == false));
                if (statusMedium != AusleihHelperErrorResults.None)
                {
                    return statusMedium;
                }
            }

            if (b != null && b.Vorgemerkt && b.Vormerkungen.Any())
            {
                // Without a requested period, the check assumes a loan starting now with the
                // standard due date from CalculateAusleihdauer.
                if(ausleiheVon == null || ausleiheBis == null)
                {
                    ausleiheVon = DateTime.Now;
                    ausleiheBis = this.CalculateAusleihdauer(b.Medientyp, System.DateTime.Now);
                }
                // Passing -1 as the ID to skip means only a reservation with that ID would be left
                // out of the overlap test.
                AusleihHelperErrorResults vormerkDurchOtherLeiher = PruefeVormerkungsUeberschneidung(b, ausleiheVon.Value, ausleiheBis.Value, l, -1);
                if (vormerkDurchOtherLeiher != AusleihHelperErrorResults.None && vormerkDurchOtherLeiher != AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt)
                {
                    return vormerkDurchOtherLeiher;
                } 
                else if (vormerkDurchOtherLeiher == AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt)
                {
                    result = AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt;
                }
            }
            if (l != null && b != null && !PruefeAltersstufen(b, l))
            {
                return AusleihHelperErrorResults.FehlerAlter;
            }
            // The borrowing-rights check runs only when the medium's level has Warnhinweis set.
            if (l != null && b != null && b.AusleihrechteStufe != null && b.AusleihrechteStufe.Warnhinweis)
            {
                if (!PruefeAusleihrechteStufe(b, l))
                {
                    return AusleihHelperErrorResults.FehlerAusleihrechteStufe;
                }
            }

            // Maximale Anzahl der Ausleihen
            if (b != null && l != null)
            {
                // For example, with MaximaleAnzahlAusleihen = 3, 2 open loans of the same medium
                // type and 1 pending medium, 2 + 1 >= 3 gives FehlerMaxMedien. A limit of 0
                // disables the check, and AusleihlimitIgnorieren on the borrower bypasses it.
                if (b.Medientyp.MaximaleAnzahlAusleihen > 0 && l.Historie.Where(h => h.Abgeschlossen == false && h.Medium.Medientyp.ID == b.Medientyp.ID).Count() + currentPendingBooksForAusleihe >= b.Medientyp.MaximaleAnzahlAusleihen && l.AusleihlimitIgnorieren == false)
                {
                    return AusleihHelperErrorResults.FehlerMaxMedien;
                }
            }
            return result;
        }

        /// <summary>
        /// Both sides need a level. A borrower without one fails, and otherwise the borrower's
        /// Rechtestufe must be at least the medium's.
        /// </summary>
        private static bool PruefeAusleihrechteStufe(dboBook b, dboLeiher l)
        {
            return b.AusleihrechteStufe != null && l.AusleihrechteStufe != null && l.AusleihrechteStufe.Rechtestufe >= b.AusleihrechteStufe.Rechtestufe;
        }

        /// <summary>
        /// Allows the loan when either side is null, when the medium has no age level or its
        /// warning is off, when the birth date cannot be parsed, when both limits are below 1, or
        /// when an exception occurs. Age is the number of days divided by 365.333333333 and
        /// truncated; 3650 days gives 9.99, so the age is 9. The bounds are exclusive: with
        /// AlterVon 6 and AlterBis 12, ages 7 to 11 pass.
        /// </summary>
        private bool PruefeAltersstufen(dboBook b, dboLeiher l)
        {
            bool result = false;
            try
            {
                if (b == null || l == null)
                {
                    return true;
                }
                dboAltersstufe bookAltersstufe = b.Altersstufe;
                if (bookAltersstufe == null)
                {
                    return true;
                }
                if (!bookAltersstufe.Warnhinweis)
                {
                    result = true;
                }
                else
                {
                    DateTime dateTime;
	                // The birth date is written out and parsed back with the invariant culture. If
	                // parsing fails, the check allows the loan.
	                if (!DateTime.TryParse(l.Geburtsdatum.ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTime))
                    {
                        result = true;
                    }
                    else
                    {
                        TimeSpan timeSpan = DateTime.Now.Subtract(dateTime);
                        Int32 userAge = (Int32)(timeSpan.TotalDays/365.333333333);
			            if (bookAltersstufe.AlterBis < 1 && bookAltersstufe.AlterVon < 1)
                        {
                            result = true;
                        }
                        else
                        {
                            if (bookAltersstufe.AlterBis >= 1 && bookAltersstufe.AlterVon >= 1)
                            {
                                return (userAge > bookAltersstufe.AlterVon && userAge < bookAltersstufe.AlterBis);
                            }
                            else
                            {
                                if (bookAltersstufe.AlterBis > 1 && bookAltersstufe.AlterVon < 1)
                                {
                                    return (userAge < bookAltersstufe.AlterBis);
                                }
                                else
                                {
                                    if (bookAltersstufe.AlterVon > 1 && bookAltersstufe.AlterBis < 1)
                                    {
                                        return (userAge > bookAltersstufe.AlterVon);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Manager.LogError(nameof(AusleihHelper), nameof(PruefeAltersstufen), e);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Tests each reservation except the one with the given ID for overlap with the requested
        /// period, with inclusive ends. A request overlaps when it covers the reservation's start,
        /// covers its end, or lies inside it. For example, a request from day 5 to day 10 overlaps
        /// a reservation from day 10 to day 20, while one from day 5 to day 9 does not. The first
        /// overlapping reservation held by another borrower decides the result: an error or a
        /// warning, depending on VormerkungBlockAusleiheAndereLeiher.
        /// </summary>
        public AusleihHelperErrorResults PruefeVormerkungsUeberschneidung(dboBook Medium, DateTime ausleiheVon, DateTime ausleiheBis, dboLeiher Leiher, int ID)
        {
            using(var session = new Session())
            {
                if (Medium != null && Medium.Vormerkungen != null)
                {
                    foreach (var v in Medium.Vormerkungen.Where(v => v.ID != ID))
                    {
                        if (ausleiheVon <= v.VormerkungVon && ausleiheBis >= v.VormerkungVon || ausleiheBis >= v.VormerkungBis && ausleiheVon <= v.VormerkungBis || (ausleiheVon >= v.VormerkungVon && ausleiheBis <= v.VormerkungBis))
                        {
                            if (Leiher != null)
                            {
                                // The borrower is loaded by key in the separate session opened
                                // above and compared by ID, so the requester's own reservations
                                // are skipped.
                                if(session.GetObjectByKey<dboLeiher>(Leiher.ID).ID.Equals(v.Leiher.ID))
                                {
                                    continue;
                                }
                                if (Manager.Settings.VormerkungBlockAusleiheAndereLeiher)
                                {
                                    return AusleihHelperErrorResults.FehlerMediumBereitsVorgemerkt;
                                }
                                else
                                {
                                    return AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt;
                                }
                            }
                            else
                            {
                                // If no borrower is given, the first overlapping reservation
                                // yields this error.
                                return AusleihHelperErrorResults.FehlerVormerkungKeinLeiherGewählt;
                            }
                        }
                    }
                }
            }
            return AusleihHelperErrorResults.None;
        }
        #endregion

        #region Berechnung

        /// <summary>
        /// Without recurring fees, returns the highest tier whose day threshold is above 0 and has
        /// been reached. For example, with thresholds 3, 10 and 0 and 10 days overdue, the result
        /// is 2. With recurring fees, any overdue day gives 1. A null medium type gives 0.
        /// </summary>
        public int CalculateMahnstufe(System.DateTime AusleiheBis, dboMedientyp Medientyp)
        {
            if (ausleihZeitRechner == null)
            {
                ausleihZeitRechner = Helpers.DateTimeCalculation.BaseCalculator.CalculatorFactory;
            }
            if (Medientyp != null)
            {
                if (!Medientyp.WiederkehrendeMahngebuehren)
                {
                    // .Date drops the time of day before the calculator counts overdue days.
                    if (ausleihZeitRechner.UeberfaelligkeitInTagen(AusleiheBis.Date, Medientyp) >= Medientyp.MahndauerStufe3 && Medientyp.MahndauerStufe3 > 0)
                    {
                        return 3;
                    }
                    if (ausleihZeitRechner.UeberfaelligkeitInTagen(AusleiheBis.Date, Medientyp) >= Medientyp.MahndauerStufe2 && Medientyp.MahndauerStufe2 > 0)
                    {
                        return 2;
                    }
                    if (ausleihZeitRechner.UeberfaelligkeitInTagen(AusleiheBis.Date, Medientyp) >= Medientyp.MahndauerStufe1 && Medientyp.MahndauerStufe1 > 0)
                    {
                        return 1;
                    }
                }
                else 
                {
                    if (ausleihZeitRechner.UeberfaelligkeitInTagen(AusleiheBis.Date, Medientyp) > 0)
                    {
                        return 1;
                    }
                }
                return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Ermittelt wie viele Tage ein Medium bereits über der Mahnfrist ist.
        /// </summary>
        /// <param name="AusleiheBis">Buchrückgabetermin.</param>
        /// <param name="Medientyp">Medientyp des Mediums.</param>
        /// <returns>Anzahl der Tage, die die Mahnfrist überschritten sind.</returns>
        public int UeberfaelligkeitInTagen(System.DateTime AusleiheBis, dboMedientyp Medientyp)
        {
            if (ausleihZeitRechner == null)
            {
                ausleihZeitRechner = Helpers.DateTimeCalculation.BaseCalculator.CalculatorFactory;
            }
            return ausleihZeitRechner.UeberfaelligkeitInTagen(AusleiheBis.Date, Medientyp);
        }
        /// <summary>
        /// Permanent loans never carry an overdue fee.
        /// </summary>
        public double CalculateMahngebuehr(dboHistory Ausleihe)
        {
            if (Ausleihe.Dauerleihgabe)
            {
                return 0.0;
            }
            return this.CalculateMahngebuehr(Ausleihe.Medium.Medientyp, Ausleihe.Leiher, Ausleihe);
        }
        /// <summary>
        /// Borrowers exempt from overdue fees get 0. Without recurring fees, the fee of the reached
        /// tier is used, provided that tier's fee is above 0, and reduced-rate borrowers get the
        /// youth variant. With recurring fees, each started period of MahndauerStufe1 days since
        /// the due date costs the tier-1 fee.
        /// </summary>
        public double CalculateMahngebuehr(dboMedientyp Medientyp, dboLeiher Leiher, dboHistory Ausleihe)
        {
            if (!(Leiher != null && Leiher.BefreiungUeberfaelligkeitsgebuehren))
            {
                if (Medientyp != null && Ausleihe != null)
                {
                    if (!Medientyp.WiederkehrendeMahngebuehren)
                    {
                        // The tier comes from Ausleihe itself (its medium type, due date and
                        // Dauerleihgabe flag), not from the Medientyp parameter. A tier-3 level
                        // whose tier-3 fee is 0 falls through to the tier-2 fee, and so on down.
                        int mahnStufe = this.CalculateMahnstufe(Ausleihe);
                        if (mahnStufe == 3 && Medientyp.MahnGebuehrStufe3 > 0)
                        {
                            return Leiher.Ermäßigt ? Medientyp.MahnGebuehrStufe3Jugendliche : Medientyp.MahnGebuehrStufe3;
                        }
                        if (mahnStufe >= 2 && Medientyp.MahnGebuehrStufe2 > 0)
                        {
                            return Leiher.Ermäßigt ? Medientyp.MahnGebuehrStufe2Jugendliche : Medientyp.MahnGebuehrStufe2;
                        }
                        if (mahnStufe >= 1 && Medientyp.MahnGebuehrStufe1 > 0)
                        {
                            return Leiher.Ermäßigt ? Medientyp.MahnGebuehrStufe1Jugendliche : Medientyp.MahnGebuehrStufe1;
                        }
                    }
                    else
                    {
                        int durationInDays = Helpers.DateTimeCalculation.BaseCalculator.CalculatorFactory.DauerInTagen(Ausleihe.AusleiheBis, System.DateTime.Now);
                        if (durationInDays > 0)
                        {
                            // Integer division counts started periods. With MahndauerStufe1 = 7
                            // and a fee of 0.5, 10 overdue days give 10 % 7 = 3, so (1 + 1) * 0.5
                            // = 1.0. 14 days divide evenly, so 2 * 0.5 = 1.0. 15 days give 3 * 0.5
                            // = 1.5.
                            if (durationInDays % Medientyp.MahndauerStufe1 != 0)
                            {
                                return (durationInDays / Medientyp.MahndauerStufe1 + 1) * (Leiher.Ermäßigt ? Medientyp.MahnGebuehrStufe1Jugendliche : Medientyp.MahnGebuehrStufe1);
                            }
                            else
                            {
                                return durationInDays / Medientyp.MahndauerStufe1 * (Leiher.Ermäßigt ? Medientyp.MahnGebuehrStufe1Jugendliche : Medientyp.MahnGebuehrStufe1);
                            }
                        }
                    }
                    return 0.0;
                }
            }
            return 0.0;
        }
        /// <summary>
        /// Adds the current lending fee and the overdue fee, then subtracts the sum of the amounts
        /// already booked for this history entry through its Gebuehren links.
        /// </summary>
        public double GebuehrAusleihgebuehrAktuell(dboHistory Vorgang)
        {
            double result = 0.0;
            double neueAusleihgebuehr = this.GebuehrNeueAusleihe(Vorgang.Medium.Medientyp, Vorgang.Leiher, Vorgang);
            double mahngebuehr = this.CalculateMahngebuehr(Vorgang);
            if (Vorgang != null)
            {
                double sum = Vorgang.Gebuehren.Sum(gebuehr => gebuehr.Gebuehr.Betrag);
                result = neueAusleihgebuehr + mahngebuehr - sum;
            }
            else
            {
                result = neueAusleihgebuehr + mahngebuehr;
            }
            return result;
        }

        /// <summary>
        /// Shortcut that takes the start date and the medium from the history entry.
        /// </summary>
        public double GebuehrNeueAusleihe(dboMedientyp Medientyp, dboLeiher Leiher, dboHistory Ausleihe)
        {
            return GebuehrNeueAusleihe(Medientyp, Leiher, Ausleihe.AusleiheVon, Ausleihe.Medium);
        }

        /// <summary>
        /// Returns 0 when the medium type or the borrower is missing. For medium types covered by
        /// the flat rate, no fee is charged to borrowers with a family payer, to borrowers exempt
        /// from yearly fees unless the fee mode is half-yearly, or, in half-yearly mode, to loans
        /// that start while the annual card is valid. Borrowers exempt from lending fees also pay
        /// 0. Otherwise the fee is a percentage of the medium's price when both are above 0 (price
        /// 20 at 5 % gives 1.0), or else the flat fee, with youth variants for reduced-rate
        /// borrowers.
        /// </summary>
        public double GebuehrNeueAusleihe(dboMedientyp Medientyp, dboLeiher Leiher, System.DateTime AusleiheVon, dboBook Medium = null)
        {
            if (Medientyp == null || Leiher == null)
            {
                return 0.0;
            }
            if (Medientyp.InFlatrateInkludiert)
            {
                if (Leiher.FamilienZahler != null)
                {
                    return 0.0;
                }
                if (Leiher.BefreiungJahresgebuehren && Manager.Settings.BeitragsModus != BeitragsModus.Halbjaehrlich)
                {
                    return 0.0;
                }
                else
                {
                    if (Leiher.JahreskarteGueltigAb > System.DateTime.MinValue)
                    {
                        // The validity window runs from JahreskarteGueltigAb through the day
                        // before the same date one year later, both ends included.
                        if (AusleiheVon >= Leiher.JahreskarteGueltigAb && AusleiheVon <= Leiher.JahreskarteGueltigAb.AddYears(1).AddDays(-1.0) && Manager.Settings.BeitragsModus == BeitragsModus.Halbjaehrlich)
                        {
                            BeitragBase.GetFactory(Leiher);
                            return 0.0;
                        }
                    }
                }
            }
            if (Leiher.BefreiungAusleihgebuehren)
            {
                return 0.0;
            }
            double result = 0.0;
            if (Leiher.Ermäßigt)
            {
                if (Medium != null && Medium.Preis > 0.0 && Medientyp.AusleihgebührProzentJugendliche > 0.0)
                {
                    result = Medientyp.AusleihgebührProzentJugendliche / 100.0 * Medium.Preis;
                }
                else
                {
                    result = Medientyp.AusleihgebührJugendliche;
                }
            }
            else
            {
                if (Medium != null && Medium.Preis > 0.0 && Medientyp.AusleihgebührProzent > 0.0)
                {
                    result = Medientyp.AusleihgebührProzent / 100.0 * Medium.Preis;
                }
                else
                {
                    result = Medientyp.Ausleihgebühr;
                }
            }
            // Medium types without continuous billing, or without a positive lending period, are
            // charged once.
            if (!Medientyp.AusleiheKontinuierlich || Medientyp.Ausleihdauer <= 0)
            {
                return result;
            }
            int durationInDays = Helpers.DateTimeCalculation.BaseCalculator.CalculatorFactory.DauerInTagen(AusleiheVon, System.DateTime.Now);
            // The multiplier is the number of loan periods started since the start. With periods
            // of 14 days: 13 days give 1, 14 days give 2, 15 days give 2, 28 days give 3.
            int multiplier = durationInDays / Medientyp.Ausleihdauer + 1;
            return multiplier * result;
        }
        #endregion

        /// <summary>
        /// Extends the open loan if its extension count is below the medium type's maximum, or if
        /// that maximum is 0, meaning no limit. For example, with a maximum of 2 and 2 extensions
        /// already used, no exception is thrown; the result carries VerlängerungNichtMöglich and
        /// Success false. If there is no open loan, AusleihException is thrown.
        /// </summary>
        public AusleiheResult BuchVerlaengern(dboBook medium, System.DateTime iVerliehenVon, System.DateTime iVerliehenBis, bool iDauerleihgabe)
        {
            AusleiheResult result = new AusleiheResult();

            if (medium != null && medium.Session != this.DataSession)
            {
                Manager.LogWarning(nameof(Ausleihe), nameof(BuchVerlaengern), "medium: Session mismatch!");
                medium = this.DataSession.GetObjectByKey<dboBook>(medium.ID);
            }
            if (medium == null)
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchVerlaengern), "Es wurde kein Medium für die Ausleihe übergeben.");
                throw new System.NullReferenceException("Es wurde kein Medium für die Ausleihe übergeben.");
            }
            if (!BuchAusgeliehen(medium))
            {
                Manager.LogError(nameof(Ausleihe), nameof(BuchVerlaengern), "Das Medium ist nicht oder nicht mehr ausgeliehen.");
                throw new AusleihException("Das Medium ist nicht oder nicht mehr ausgeliehen.");
            }
            Manager.LogDebug(nameof(Ausleihe), nameof(BuchVerlaengern), "Medium verlängern [ID={0}], Von [{1}] bis [{2}]", new object[]
            {
                medium.ID,
                iVerliehenVon,
                iVerliehenBis
            });

            // Open entries for this medium are queried from DataSession with a criteria query, and
            // the first one returned is extended.
            XPCollection<dboHistory> historienEintraege = new XPCollection<dboHistory>(this.DataSession,
                new GroupOperator(GroupOperatorType.And, new BinaryOperator[]{
                    new BinaryOperator("Medium", medium, BinaryOperatorType.Equal),
                    new BinaryOperator("Abgeschlossen", false) }));

            if (!historienEintraege.Any())
            {
                throw new AusleihException("Das Medium ist nicht oder nicht mehr ausgeliehen.");
            }
            else
            {
                dboHistory historie = historienEintraege.First();
                result.Historie = historie;
                if (historie.Verlängerungen < historie.Medium.Medientyp.MaximaleAnzahlVerlängerungen || historie.Medium.Medientyp.MaximaleAnzahlVerlängerungen == 0)
                {
                    // The previous due date is kept before it is replaced.
                    historie.AusleiheBisUrsprünglich = historie.AusleiheBis;
                    // For permanent loans, the due date is set to DauerleihgabeDateTime
                    // instead of the value passed in.
                    historie.AusleiheBis = DataLayer.DateTimeToDbDateTime(iDauerleihgabe ? AusleihHelper.DauerleihgabeDateTime : iVerliehenBis);
                    // Passing DateTime.MinValue as the start leaves the stored start date
                    // unchanged.
                    if (iVerliehenVon != System.DateTime.MinValue)
                    {
                        historie.AusleiheVon = DataLayer.DateTimeToDbDateTime(iVerliehenVon);
                    }
                    historie.Dauerleihgabe = iDauerleihgabe;
                    historie.LetzteÄnderung = System.DateTime.Now;
                    historie.LetzteÄnderungVon = Manager.UserName;
                    historie.Verlängerungen = historie.Verlängerungen + 1;
                    // The reminder level and overdue days are recomputed from the new due date,
                    // and the lending fee from the possibly changed start date.
                    historie.Mahnstufe = this.CalculateMahnstufe(historie);
                    historie.Ueberfaelligkeit = this.UeberfaelligkeitInTagen(historie.AusleiheBis, historie.Medium.Medientyp);
                    historie.Ausleihgebühr = this.GebuehrNeueAusleihe(medium.Medientyp, historie.Leiher, historie);
                    historie.Save();
                    historie.Medium.Save();

                    // The overdue fee is computed after the first save, from the updated history
                    // entry, and then stored by a second save.
                    historie.Mahngebühr = this.CalculateMahngebuehr(historie);

                    historie.Save();
                    DataExtensions.UpdateMedienAusleihDetails(historie.Medium);

                    result.Historie = historie;
                    result.Success = true;
                }
                else
                {
                    result.Result = AusleiheResultCode.VerlängerungNichtMöglich;
                    result.Success = false;
                }
            }
            return result;
        }

        /// <summary>
        /// To detect redundant calls
        /// </summary>
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
