namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Switches the book data service on or off.
    /// </summary>
    internal class setBuchdatenService : setFields
    {
        public setBuchdatenService()
        {
            var s = BaseLib.Singleton.Manager.Settings;
            AddCheck("Buchdaten-Service verwenden", () => s.UseBuchdatenService, v => s.UseBuchdatenService = v);
            Deserialize();
        }
    }
}
