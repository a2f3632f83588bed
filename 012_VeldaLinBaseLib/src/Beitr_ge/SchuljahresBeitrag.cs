/*
 * Computes a school-year fee over a fixed range from October 1 of last year to September 30 of
 * this year. The getter checks in the same order as the other fee classes: no positive ID,
 * exemption, payment inside the range, then proration for borrowers who joined this calendar year.
 * It returns the family, reduced or standard rate, rounded to cents. BeitragName and Hinweis are
 * set along the way, and later messages overwrite earlier ones.
 */
using System;

using Math = System.Math;

using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Beiträge
{
    public class SchuljahresBeitrag : BeitragBase
    {
        public SchuljahresBeitrag(dboLeiher leiher)
        {
            Leiher = leiher;
        }

        public override double Beitrag
        {
            get
            {
                if (Leiher.ID <= 0)
                    return 0;

                // feste Schuljahresgrenzen
                DateTime schuljahrStart = new DateTime(DateTime.Now.Year-1, 10, 1);
                // If today's year is Y, the range is always October 1 of Y-1 to September 30 of Y,
                // whatever the month. From October to December it is therefore the range that has
                // just ended.
                DateTime schuljahrEnde = new DateTime(DateTime.Now.Year, 9, 30);

                BeitragName = $"Schuljahresgebühr {DateTime.Today.Year-1}/{DateTime.Today.Year}";

                double dFaktorAnteilig = 1.0D;

                if (Leiher.BefreiungJahresgebuehren)
                {
                    Hinweis = "Leiher ist befreit von Jahresgebühren.";
                    return 0.0D;
                }

                // A payment in, for example, November of Y-1 falls in the range and counts as
                // paid, so the result is 0.
                if (Leiher.LetzteBeitragszahlung > DateTime.MinValue && IsDateTimeBetween(Leiher.LetzteBeitragszahlung, schuljahrStart, schuljahrEnde))
                {
                    Hinweis = "Schuljahresgebühr bereits am " + Leiher.LetzteBeitragszahlung.ToShortDateString() + " bezahlt.";
                    return 0;
                }
                // Only payments outside the range reach this branch, so the full rate applies
                // unless it is prorated below.
                if (Leiher.LetzteBeitragszahlung > DateTime.MinValue && Leiher.LetzteBeitragszahlung > DateTime.MinValue)
                {
                    Hinweis = "Schuljahresgebühr wird vollständig berechnet, letzte Zahlung: " + Leiher.LetzteBeitragszahlung.ToShortDateString() + ".";
                }
                else if (Leiher.LetzteBeitragszahlung == DateTime.MinValue)
                {
                    Hinweis = "Schuljahresgebühr wird vollständig berechnet, bisher keine Gebührenzahlung.";
                }

                if (VeldaLin.BaseLib.Singleton.Manager.Settings.BeitraegeAnteiligBerechnen && Leiher.Eintrittsdatum > DateTime.MinValue)
                {
                    // The check is on the calendar year, so an entry in October to December of Y-1
                    // lies in the range but is charged at the full rate.
                    if (Leiher.Eintrittsdatum.Year == DateTime.Today.Year)
                    {
                        Hinweis = "Beitritt am " + Leiher.Eintrittsdatum.ToShortDateString() + ", Schuljahresgebühr wird anteilig berechnet.";
                        dFaktorAnteilig = GetFaktorAnteilig(schuljahrStart, schuljahrEnde, Leiher.Eintrittsdatum);
                    }
                }

                // The family rate takes precedence over the reduced rate. For example, factor 0.5
                // with BeitragU18 10.25 gives 5.125, which rounds to 5.13.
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
