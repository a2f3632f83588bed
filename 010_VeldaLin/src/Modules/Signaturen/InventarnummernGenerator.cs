using System.Collections.Generic;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Signaturen
{
    /// <summary>
    /// Hands out inventory numbers from the counter of the settings (InventarNummerCurrentNumber,
    /// shown and reset on the signature settings page): each call takes the next number.
    /// </summary>
    internal static class InventarnummernGenerator
    {
        /// <summary>
        /// The next inventory number, saved at once as the last one handed out; the medium it is
        /// meant for does not change the number.
        /// </summary>
        public static string GenerateInventarNummer(dboBook medium)
        {
            var settings = Singleton.Manager.Settings;
            if (settings.InventarNummerCurrentNumber == null)
                settings.InventarNummerCurrentNumber = new List<InventarNummernCache>();
            if (settings.InventarNummerCurrentNumber.Count == 0)
                settings.InventarNummerCurrentNumber.Add(new InventarNummernCache());
            var counter = settings.InventarNummerCurrentNumber[0];
            counter.InventarNummernCount++;
            settings.Save();
            return counter.InventarNummernCount.ToString();
        }
    }
}
