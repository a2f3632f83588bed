/*
 * Registers the webOPAC synchronisation settings as text, check and number fields bound to
 * Manager.Settings through getter and setter lambdas, then calls Deserialize after the last field
 * is added.
 */
namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Synchronisation with the webOPAC.
    /// </summary>
    internal class setWebOpac : setFields
    {
        public setWebOpac()
        {
            var s = BaseLib.Singleton.Manager.Settings;
            AddText("Synchronisations-URL", () => s.webOpacSyncUrl, v => s.webOpacSyncUrl = v);
            AddText("Synchronisationsschlüssel", () => s.webOpacSyncKey, v => s.webOpacSyncKey = v, true);
            AddCheck("Automatisch synchronisieren", () => s.AutoSyncWebOpac, v => s.AutoSyncWebOpac = v);
            // The interval is kept as whole minutes: the number field is capped at 10000 and the
            // setter casts its value back to int.
            AddNumber("Intervall (Minuten)", () => s.AutoSyncInterval, v => s.AutoSyncInterval = (int)v, 10000);
            AddCheck("Bilder übertragen", () => s.webOpacSyncImages, v => s.webOpacSyncImages = v);
            AddCheck("Beim Beenden synchronisieren", () => s.SyncWebOpacExit, v => s.SyncWebOpacExit = v);
            AddCheck("Neue Medien automatisch übertragen", () => s.webOPACAutoSyncNewBooks, v => s.webOPACAutoSyncNewBooks = v);
            Deserialize();
        }
    }
}
