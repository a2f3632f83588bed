using System;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using DevExpress.Xpo;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    /// <summary>
    /// Books card fees for a borrower as negative charges in the fee table. Each charge uses its
    /// own session and saves at once.
    /// </summary>
    public static class BeitragsHelper
    {
        /// <summary>
        /// Method to stock the "Ausweisgebühr" ("Ersatzgebühr", if necessary) into the "Gebühren"-BusinessObject.
        /// Needs to be called only, when a new Ausweis is created.
        /// Needs the "Ausweisgebühr", "Ausweisgebühr für Personen unter 18 Jahren" und "Ausweisersatzgebühr" from the Settings, previously implemented under Settings/Allgemein.
        /// </summary>
        /// <param name="leiher">BO-Object of "dboLeiher".</param>
        public static void AusweisgebührHinterlegen(dboLeiher leiher)
        {
            double gebühr = 0;

            // Age below 18 takes the child rate; 18 and over takes the adult rate.
            if (leiher.Alter < 18)
            {
                gebühr = Manager.Settings.AusweisgebuehrKinderJugendliche;
            }
            else
            {
                gebühr = Manager.Settings.AusweisgebuehrErwachsene;
            }

            // Ausweisgebuehren must be saved to the table "Gebuehren" even if the Ersatzgebühr is not applicable anymore

            if (!leiher.BefreiungAusweisgebuehren)
            {
                // A rate of zero or less books no charge. The replacement check below still runs.
                if (gebühr > 0)
                {
                    using (Session sessionAusweisgebühr = new Session())
                    {
                        dboGebuehren ausweisgebühr = new dboGebuehren(sessionAusweisgebühr)
                        {
                            Betrag = gebühr * -1,
                            Datum = DateTime.Now,
                            Notiz = "Gebühren für Ausweiserstellung",
                            Leiher = sessionAusweisgebühr.GetObjectByKey<dboLeiher>(leiher.ID)
                        };
                        ausweisgebühr.Save();
                    }
                }

                // A printed label means a card already existed, so the replacement fee is added on
                // top of the card fee. An exempt borrower gets neither charge.
                if (leiher.EtikettGedruckt && Manager.Settings.AusweisgebuehrErsatz > 0)
                {
                    using (Session sessionErsatzgebühr = new Session())
                    {
                        dboGebuehren ersatzgebühr = new dboGebuehren(sessionErsatzgebühr)
                        {
                            Betrag = Manager.Settings.AusweisgebuehrErsatz * -1,
                            Datum = DateTime.Now,
                            Notiz = "Gebühr für Ausweisverlust",
                            Leiher = sessionErsatzgebühr.GetObjectByKey<dboLeiher>(leiher.ID)
                        };
                        ersatzgebühr.Save();
                    }
                }
            }
        }
    }
}
