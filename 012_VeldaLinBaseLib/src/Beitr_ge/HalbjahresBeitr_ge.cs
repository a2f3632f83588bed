/*
 * Computes the fee for the current half of the calendar year, and also sets BeitragName and an
 * explanatory Hinweis while Beitrag is read. The getter checks in a fixed order: a borrower with
 * no positive ID, an exemption, a payment already made inside the current half, and then a
 * proration factor when the entry date falls in that half. It then picks the family, reduced or
 * standard rate from the shared settings and rounds to cents. Later steps overwrite Hinweis, so
 * the message left behind is the one from the last case that matched.
 */
using System;

using Math = System.Math;

using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Beiträge
{
    public class HalbjahresBeiträge : BeitragBase
    {
        /// <summary>
        /// The bounds take their year from DateTime.Today when the object is constructed, not when
        /// Beitrag is read. The first half runs from January 1 to May 31 and the second from June 1
        /// to December 31.
        /// </summary>
        private readonly DateTime halbjahr1Start = new DateTime(DateTime.Today.Year, 1, 1);
        private readonly DateTime halbjahr1Ende = new DateTime(DateTime.Today.Year, 5, 31);

        private readonly DateTime halbjahr2Start = new DateTime(DateTime.Today.Year, 6, 1);
        private readonly DateTime halbjahr2Ende = new DateTime(DateTime.Today.Year, 12, 31);

        public HalbjahresBeiträge(dboLeiher leiher)
        {
            // Only stores the borrower; nothing is computed until Beitrag is read.
            Leiher = leiher;
        }

        public override double Beitrag
        {
            get
            {
                // Returns before any name or message is set, so BeitragName and Hinweis keep
                // whatever values they held before.
                if (Leiher.ID <= 0)
                    return 0;

                // The name is set before the exemption check, so exempt borrowers still get one.
                // If neither half flag is true, BeitragName stays unchanged.
                if (ErstesHalbjahr)
                    BeitragName = $"Gebühr 1. Halbjahr {DateTime.Today.Year}";

                if (ZweitesHalbjahr)
                    BeitragName = $"Gebühr 2. Halbjahr {DateTime.Today.Year}";

                double dFaktorAnteilig = 1.0D;

                if (Leiher.BefreiungJahresgebuehren)
                {
                    Hinweis = "Leiher ist befreit von Halbjahresgebühren.";
                    return 0;
                }

                // Only a payment dated inside the current half gives 0. An older payment changes
                // the message, but the fee is still charged.
                if (Leiher.LetzteBeitragszahlung > DateTime.MinValue)
                {
                    if (ErstesHalbjahr && IsDateTimeBetween(Leiher.LetzteBeitragszahlung, halbjahr1Start, halbjahr1Ende))
                    {
                        Hinweis = "Halbjahresgebühren für 1. Halbjahr bereits am " + Leiher.LetzteBeitragszahlung.ToShortDateString() + " bezahlt.";
                        return 0;
                    }

                    if (ZweitesHalbjahr && IsDateTimeBetween(Leiher.LetzteBeitragszahlung, halbjahr2Start, halbjahr2Ende))
                    {
                        Hinweis = "Halbjahresgebühren für 2. Halbjahr bereits am " + Leiher.LetzteBeitragszahlung.ToShortDateString() + " bezahlt.";
                        return 0;
                    }
                    
                    Hinweis = "Halbjahresgebühr wird vollständig berechnet, letzte Zahlung: " + Leiher.LetzteBeitragszahlung.ToShortDateString() + ".";
                }
                else if (VeldaLin.BaseLib.Singleton.Manager.Settings.BeitraegeAnteiligBerechnen && Leiher.LetzteBeitragszahlung == DateTime.MinValue)
                {
                    // Reached only when proration is enabled and no payment is recorded; with the
                    // setting off, Hinweis keeps its earlier value.
                    Hinweis = "Halbjahresgebühr wird vollständig berechnet, bisher keine Gebührenzahlung.";
                }

                // anteilige Berechnung wenn Leiher im aktuelle in diesem Halbjahr beitritt
                if (Leiher.Eintrittsdatum.Year == DateTime.Now.Year)
                {
                    // This step does not read BeitraegeAnteiligBerechnen: any entry date inside
                    // the current half selects the factor, and its message replaces the payment
                    // message.
                    if (ErstesHalbjahr && IsDateTimeBetween(Leiher.Eintrittsdatum, halbjahr1Start, halbjahr1Ende))
                    {
                        Hinweis = "Beitritt am " + Leiher.Eintrittsdatum.ToShortDateString() + ", 1. Halbjahresgebühr wird anteilig berechnet.";
                        dFaktorAnteilig = GetFaktorAnteilig(halbjahr1Start, halbjahr1Ende, Leiher.Eintrittsdatum);
                    }
                    else if (ZweitesHalbjahr && IsDateTimeBetween(Leiher.Eintrittsdatum, halbjahr2Start, halbjahr2Ende))
                    {
                        Hinweis = "Beitritt am " + Leiher.Eintrittsdatum.ToShortDateString() + ", 2. Halbjahresgebühr wird anteilig berechnet.";
                        dFaktorAnteilig = GetFaktorAnteilig(halbjahr2Start, halbjahr2Ende, Leiher.Eintrittsdatum);
                    }
                }
                                
                // The family rate wins over the reduced one when both flags are set. For example,
                // factor 0.5 with BeitragFamilie 25.25 gives 12.625, which rounds away from zero
                // to 12.63.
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
