using System.Windows.Forms;
using VeldaLin.Configuration;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// How due dates treat closing days (012 BaseCalculator.CalculatorFactory reads the choice).
    /// </summary>
    internal class setSchliesstage2 : setFields
    {
        private readonly ComboBox _verhalten;

        public setSchliesstage2()
        {
            var k = BaseLib.Singleton.Manager.Settings.SchliesstageKonfiguration;
            _verhalten = AddChoice("Rückgabedatum", new[] { "Schließtage nicht berücksichtigen", "Stichtage", "Nur Öffnungstage zählen" },
                () => (int)k.VerhaltenSchliesstage, v => k.VerhaltenSchliesstage = (SchliesstageVerhalten)v);
            Deserialize();
        }

        /// <summary>
        /// True when due dates ignore closing days, so no opening days need to be configured.
        /// </summary>
        public bool KeineSchliesstage => _verhalten.SelectedIndex == (int)SchliesstageVerhalten.KeineRückgabeanSchließstag;
    }
}
