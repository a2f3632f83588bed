/*
 * Computes the calendar-year fee for one borrower, and sets BeitragName and Hinweis as side
 * effects of reading Beitrag. The getter first rejects borrowers with no positive ID, then exempt
 * ones, then those with a payment dated this year. Next it prorates when the setting is on and the
 * borrower joined this year. Finally it applies the family, reduced or standard rate from the
 * shared settings, rounded to cents.
 */
using System;

using Math = System.Math;

using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Beiträge
{
    public class JahresBeiträge : BeitragBase
    {
        public JahresBeiträge(dboLeiher leiher)
        {
            Leiher = leiher;
        }

        public override double Beitrag
        {
            get
            {
                // Returns before BeitragName is set, so the previous name remains.
                if (Leiher.ID <= 0)
                    return 0D;

                BeitragName = $"Jahresgebühr {DateTime.Today.Year}";

                // The bounds are rebuilt on every read, from January 1 to December 31 of the
                // current year.
                DateTime jahresbeginn = new DateTime(DateTime.Now.Year, 1, 1);
                DateTime jahresende = new DateTime(DateTime.Now.Year, 12, 31);

                double dFaktorAnteilig = 1.0D;

                if (Leiher.BefreiungJahresgebuehren)
                {
                    Hinweis = "Leiher ist befreit von Jahresgebühren.";
                    return 0.0D;
                }

                // Any payment dated this year makes the fee 0. A payment from an earlier year only
                // changes the message below.
                if (Leiher.LetzteBeitragszahlung > DateTime.MinValue && IsDateTimeBetween(Leiher.LetzteBeitragszahlung, jahresbeginn, jahresende))
                {
                    Hinweis = "Jahresgebühr bereits am " + Leiher.LetzteBeitragszahlung.ToShortDateString() + " bezahlt.";
                    return 0;
                }
                // Only payments from earlier years reach this branch, so the fee stays at full
                // rate unless it is prorated below.
                if (Leiher.LetzteBeitragszahlung > DateTime.MinValue && Leiher.LetzteBeitragszahlung > DateTime.MinValue)
                {
                    Hinweis = "Jahresgebühr wird vollständig berechnet, letzte Zahlung: " + Leiher.LetzteBeitragszahlung.ToShortDateString() + ".";
                }
                else if (Leiher.LetzteBeitragszahlung == DateTime.MinValue)
                {
                    Hinweis = "Jahresgebühr wird vollständig berechnet, bisher keine Gebührenzahlung.";
                }

                // Proration needs both the setting and a recorded entry date. Its message replaces
                // the payment message, and the factor comes from the year bounds and the entry
                // date.
                if (VeldaLin.BaseLib.Singleton.Manager.Settings.BeitraegeAnteiligBerechnen && Leiher.Eintrittsdatum > DateTime.MinValue)
                {
                    if (Leiher.Eintrittsdatum.Year == DateTime.Today.Year)
                    {
                        Hinweis = "Beitritt am " + Leiher.Eintrittsdatum.ToShortDateString() + ", Jahresgebühr wird anteilig berechnet.";
                        dFaktorAnteilig = GetFaktorAnteilig(jahresbeginn, jahresende, Leiher.Eintrittsdatum);
                    }
                }
                
                // Family is checked before reduced, and the standard rate is the fallback. For
                // example, factor 1.0 with Beitrag 30 returns 30.00.
                if (Leiher.Familienbeitrag)
                {
                    return Math.Round(dFaktorAnteilig * VeldaLin.BaseLib.Singleton.Manager.Settings.BeitragFamilie, 2, MidpointRounding.AwayFromZero);
                }
                if (Leiher.Ermäßigt)
                {
                    return Math.Round(dFaktorAnteilig * VeldaLin.BaseLib.Singleton.Manager.Settings.BeitragU18, 2, MidpointRounding.AwayFromZero);
                }
                return Math.Round(dFaktorAnteilig * VeldaLin.BaseLib.Singleton.Manager.Settings.Beitrag, 2, MidpointRounding.AwayFromZero);
            }
        }
    }
}
