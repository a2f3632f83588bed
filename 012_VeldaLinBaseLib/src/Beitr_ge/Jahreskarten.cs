/*
 * Computes the annual card amount for one borrower from the card period stored on the borrower,
 * with no reduced share for part of a period. Beitrag runs its checks in a fixed order and leaves
 * the reason in Hinweis. BeitragName is set as soon as a card exists, so DoPayment can use it for
 * its notes.
 */
using System;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Beiträge
{
    /// <summary>
    /// Annual card: the borrower pays once for the card period set in the account
    /// (JahreskarteGueltigAb to JahreskarteGueltigBis).
    /// </summary>
    public class Jahreskarten : BeitragBase
    {
        public Jahreskarten(dboLeiher leiher)
        {
            Leiher = leiher;
        }

        /// <summary>
        /// The card period is set and ended before today.
        /// </summary>
        public bool NeueJahreskarteNotwendig
        {
            get
            {
                // A card that ends today is still valid, and DateTime.MinValue means no card is
                // set.
                return Leiher.JahreskarteGueltigBis > DateTime.MinValue && Leiher.JahreskarteGueltigBis.Date < DateTime.Today;
            }
        }

        public override double Beitrag
        {
            get
            {
                // A borrower that is not yet saved pays nothing, and Hinweis and BeitragName keep
                // their earlier values.
                if (Leiher.ID <= 0)
                    return 0;

                if (Leiher.JahreskarteGueltigAb <= DateTime.MinValue || Leiher.JahreskarteGueltigBis <= DateTime.MinValue)
                {
                    Hinweis = "Leiher hat keine Jahreskarte.";
                    return 0;
                }

                BeitragName = $"Jahreskarte {Leiher.JahreskarteGueltigAb.ToShortDateString()} - {Leiher.JahreskarteGueltigBis.ToShortDateString()}";

                if (Leiher.BefreiungJahresgebuehren)
                {
                    Hinweis = "Leiher ist befreit von Jahresgebühren.";
                    return 0;
                }

                // The card counts as paid only if the last payment day lies inside the card
                // period, with both ends included; a payment made before JahreskarteGueltigAb
                // counts for nothing.
                if (Leiher.LetzteBeitragszahlung > DateTime.MinValue && IsDateTimeBetween(Leiher.LetzteBeitragszahlung, Leiher.JahreskarteGueltigAb, Leiher.JahreskarteGueltigBis))
                {
                    Hinweis = "Jahreskarte bereits am " + Leiher.LetzteBeitragszahlung.ToShortDateString() + " bezahlt.";
                    return 0;
                }
                Hinweis = "Jahreskarte ist noch nicht bezahlt.";

                // Familienbeitrag takes priority over Ermäßigt. Rounding goes away from zero, so
                // 7.125 becomes 7.13.
                if (Leiher.Familienbeitrag)
                {
                    return Math.Round(Singleton.Manager.Settings.BeitragFamilie, 2, MidpointRounding.AwayFromZero);
                }
                if (Leiher.Ermäßigt)
                {
                    return Math.Round(Singleton.Manager.Settings.BeitragU18, 2, MidpointRounding.AwayFromZero);
                }
                return Math.Round(Singleton.Manager.Settings.Beitrag, 2, MidpointRounding.AwayFromZero);
            }
        }
    }
}
