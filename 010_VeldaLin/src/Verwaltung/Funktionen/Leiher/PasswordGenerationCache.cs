namespace VeldaLin.Verwaltung.Funktionen.Leiher {
    /// <summary>
    /// Passwort-Generation-Cache-Klasse.
    /// </summary>
    internal class PasswordGenerationCache {
        /// <summary>
        /// Leiher-Name-Eigenschaft.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string LeiherName { get; set; }

        /// <summary>
        /// Leiher-Passwort-Eigenschaft.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string LeiherPassword { get; set; }
    }
}
