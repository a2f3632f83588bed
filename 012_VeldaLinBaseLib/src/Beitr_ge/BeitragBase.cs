using System;
using DevExpress.Xpo;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Beiträge
{
    /// <summary>
    /// The contribution of one borrower for the current payment period of the configured
    /// BeitragsModus. Reading Beitrag computes the amount and fills BeitragName and Hinweis.
    /// </summary>
    public abstract class BeitragBase
    {
        public dboLeiher Leiher { get; protected set; }

        /// <summary>
        /// Amount still due for the current period; 0 when paid, exempt or not applicable.
        /// </summary>
        public abstract double Beitrag { get; }

        public string BeitragName { get; protected set; }

        public string Hinweis { get; protected set; }

        /// <summary>
        /// Today lies in the first half of the contribution year (1 January to 31 May).
        /// </summary>
        protected static bool ErstesHalbjahr
        {
            get { return DateTime.Today.Month <= 5; }
        }

        /// <summary>
        /// Today lies in the second half of the contribution year (1 June to 31 December).
        /// </summary>
        protected static bool ZweitesHalbjahr
        {
            get { return DateTime.Today.Month >= 6; }
        }

        public bool BeitragFällig
        {
            get { return Beitrag > 0; }
        }

        /// <summary>
        /// Returns the contribution for the borrower under the configured mode, or null when the
        /// mode has no period class (no contributions, monthly, quarterly, yearly from joining).
        /// </summary>
        public static BeitragBase GetFactory(dboLeiher leiher)
        {
            switch (Singleton.Manager.Settings.BeitragsModus)
            {
                case BeitragsModus.Jährlich:
                    return new JahresBeiträge(leiher);
                case BeitragsModus.Halbjährlich:
                    return new HalbjahresBeiträge(leiher);
                case BeitragsModus.Schuljahr:
                    return new SchuljahresBeitrag(leiher);
                case BeitragsModus.Jahreskarte:
                    return new Jahreskarten(leiher);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Books the due amount as a charge on the borrower's fee account and makes today the
        /// borrower's last payment, so the period is not due again; an unpaid charge stays in the
        /// account balance. When paid is true the payment is booked against it. The booking runs in
        /// a session of its own; the borrower and its fees are then read again in the caller's
        /// session, so the caller sees the new balance (unsaved changes to the borrower are lost).
        /// </summary>
        public void DoPayment(bool paid)
        {
            double betrag = Beitrag;
            using (Session session = new Session())
            {
                dboLeiher leiher = session.GetObjectByKey<dboLeiher>(Leiher.ID);
                new dboGebuehren(session)
                {
                    Betrag = betrag * -1,
                    Datum = DateTime.Now,
                    Notiz = BeitragName,
                    Leiher = leiher
                }.Save();
                if (paid)
                {
                    new dboGebuehren(session)
                    {
                        Betrag = betrag,
                        Datum = DateTime.Now,
                        Notiz = "Zahlung " + BeitragName,
                        Leiher = leiher
                    }.Save();
                }
                leiher.LetzteBeitragszahlung = DateTime.Today;
                leiher.Save();
            }
            Leiher.Session.Reload(Leiher, true);
        }

        /// <summary>
        /// True when the day of value lies from start to end, both days included.
        /// </summary>
        protected static bool IsDateTimeBetween(DateTime value, DateTime start, DateTime end)
        {
            return value.Date >= start.Date && value.Date <= end.Date;
        }

        /// <summary>
        /// Share of the period from the joining day to its end, e.g. 0.5 for a join in the middle.
        /// </summary>
        protected static double GetFaktorAnteilig(DateTime start, DateTime end, DateTime eintritt)
        {
            double tage = (end.Date - start.Date).TotalDays + 1;
            double rest = (end.Date - eintritt.Date).TotalDays + 1;
            return Math.Max(0D, Math.Min(1D, rest / tage));
        }
    }
}
