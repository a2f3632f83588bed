/*
 * Builds the advanced settings page as a list of fields bound to the shared settings object. Each
 * field gets a getter and a setter, and the base class loads and saves the values.
 */
namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Customer code, updates, error reports and speed options.
    /// </summary>
    internal class setAdvanced : setFields
    {
        public setAdvanced()
        {
            var s = BaseLib.Singleton.Manager.Settings;
            AddText("Kundenauftrag (Code)", () => s.CustomerCode, v => s.CustomerCode = v);
            AddCheck("Nach Aktualisierungen suchen", () => s.EnableUpdateCheck, v => s.EnableUpdateCheck = v);
            AddCheck("Fehlerberichte senden", () => s.EnableErrorReporting, v => s.EnableErrorReporting = v);
            AddCheck("Erweiterte Protokolldateien", () => s.ExtendetLogfiles, v => s.ExtendetLogfiles = v);
            AddCheck("Startoptimierung", () => s.VeldaLinStartOptimization, v => s.VeldaLinStartOptimization = v);
            AddCheck("Daten vorab laden", () => s.UsePrechaching, v => s.UsePrechaching = v);
            AddCheck("Datenbank beim Start prüfen", () => s.DatabaseCheckupOnStartup, v => s.DatabaseCheckupOnStartup = v);
            // Runs only the load actions registered so far, so it must follow every Add call or
            // the later fields would stay empty.
            Deserialize();
        }
    }
}
