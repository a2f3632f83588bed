/*
 * Registers the three borrower-card fees as number fields bound to Manager.Settings, then calls
 * Deserialize once all of them are added.
 */
namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Fees for borrower cards.
    /// </summary>
    internal class setSonstigeGebühren : setFields
    {
        public setSonstigeGebühren()
        {
            var s = BaseLib.Singleton.Manager.Settings;
            // Each fee is stored in the settings as double but handled by the field as decimal, so
            // the getter and the setter cast both ways.
            AddNumber("Ausweis Erwachsene", () => (decimal)s.AusweisgebuehrErwachsene, v => s.AusweisgebuehrErwachsene = (double)v, 1000, 2);
            AddNumber("Ausweis Kinder/Jugendliche", () => (decimal)s.AusweisgebuehrKinderJugendliche, v => s.AusweisgebuehrKinderJugendliche = (double)v, 1000, 2);
            AddNumber("Ersatzausweis", () => (decimal)s.AusweisgebuehrErsatz, v => s.AusweisgebuehrErsatz = (double)v, 1000, 2);
            Deserialize();
        }
    }
}
