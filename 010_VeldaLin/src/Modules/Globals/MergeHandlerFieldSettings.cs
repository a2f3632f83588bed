/*
 * Holds per-field merge switches as a string of '1' and '0' characters stored in the application
 * settings, one character per MergeField value. The constructor loads the stored string, replacing
 * it with all ones when it is missing or has the wrong length. The boolean properties read and
 * write single characters through GetBit and SetBit. Changes stay in the local array until
 * SaveSettings copies them back and saves the settings.
 */
using System;
using System.Reflection;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Globals
{
    internal class MergeHandlerFieldSettings
    {
        // Array index for flags; do not modify layout!!
        private char[] _settingsString;
 
        // Number of flags to save; DOUBLE CHECK!!!
        const int maxBits = 23;

        /// <summary>
        /// If MergeFieldSelection is empty or not exactly maxBits long, it is reset to 23 '1'
        /// characters, which enables every field; a stored 21-character string, for example, is
        /// discarded rather than padded. The reset value is assigned to the settings object but is
        /// not saved here.
        /// </summary>
        public MergeHandlerFieldSettings()
        {
            // initialize with defaults
            if (string.IsNullOrEmpty(Singleton.Manager.Settings.MergeFieldSelection) || !(Singleton.Manager.Settings.MergeFieldSelection.Length == maxBits))
            {
                Singleton.Manager.Settings.MergeFieldSelection = "";
                for (int i = 0; i < maxBits; i++)
                {
                    Singleton.Manager.Settings.MergeFieldSelection += "1";
                }
            }
            // The array is a separate copy, so property changes do not alter
            // Settings.MergeFieldSelection until SaveSettings runs.
            _settingsString = Singleton.Manager.Settings.MergeFieldSelection.ToCharArray();
            
        }

        #region methods
        public void SaveSettings()
        {
            // Rebuilds the string from the array, so its length stays maxBits and each character
            // position still matches its MergeField value.
            Singleton.Manager.Settings.MergeFieldSelection = new string(_settingsString);
            Singleton.Manager.Settings.Save();
        }

        private void SetBit(MergeField index, bool bit)
        {
            // The enum value is used directly as the array index, so every MergeField value passed
            // here must lie between 0 and 22.
            _settingsString[(int) index] = bit ? '1' : '0';
        }

        public bool GetBit(MergeField index)
        {
            // Any character other than '1' reads as false.
            return _settingsString[(int) index] == '1';
        }

        #endregion
         
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        #region properties
        public bool Titel
        {
            // Each property is a thin view on one character, and setting it changes only the
            // in-memory array.
            get { return GetBit(MergeField.Titel); }
            set { SetBit(MergeField.Titel, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Untertitel
        {
            get { return GetBit(MergeField.Untertitel); }
            set { SetBit(MergeField.Untertitel, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Autor
        {
            get { return GetBit(MergeField.Autor); }
            set { SetBit(MergeField.Autor, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Verlag
        {
            get { return GetBit(MergeField.Verlag); }
            set { SetBit(MergeField.Verlag, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Standort
        {
            get { return GetBit(MergeField.Standort); }
            set { SetBit(MergeField.Standort, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Bereich
        {
            get { return GetBit(MergeField.Bereich); }
            set { SetBit(MergeField.Bereich, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Medientyp
        {
            get { return GetBit(MergeField.Medientyp); }
            set { SetBit(MergeField.Medientyp, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Erschienen
        {
            // Erschienen is stored at the VÖ position. Several properties use enum names that
            // differ from their own: Seitenzahl maps to Seiten, Zusatzfeld2 to Zusatz2 and
            // Schlagworte to Stichworte.
            get { return GetBit(MergeField.VÖ); }
            set { SetBit(MergeField.VÖ, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Auflage
        {
            get { return GetBit(MergeField.Auflage); }
            set { SetBit(MergeField.Auflage, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Publikationsort
        {
            get { return GetBit(MergeField.Publikationsort); }
            set { SetBit(MergeField.Publikationsort, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Seitenzahl
        {
            get { return GetBit(MergeField.Seiten); }
            set { SetBit(MergeField.Seiten, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Barcode
        {
            get { return GetBit(MergeField.Barcode); }
            set { SetBit(MergeField.Barcode, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Zusatzfeld
        {
            get { return GetBit(MergeField.Zusatzfeld); }
            set { SetBit(MergeField.Zusatzfeld, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Zusatzfeld2
        {
            get { return GetBit(MergeField.Zusatz2); }
            set { SetBit(MergeField.Zusatz2, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Signatur
        {
            get { return GetBit(MergeField.Signatur); }
            set { SetBit(MergeField.Signatur, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool URL
        {
            get { return GetBit(MergeField.Url); }
            set { SetBit(MergeField.Url, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Datenquelle
        {
            // Datenquelle maps to MergeField.DataFormat.
            get { return GetBit(MergeField.DataFormat); }
            set { SetBit(MergeField.DataFormat, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Buchband
        {
            get { return GetBit(MergeField.Buchband); }
            set { SetBit(MergeField.Buchband, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Altersgruppe
        {
            get { return GetBit(MergeField.Altersgruppe); }
            set { SetBit(MergeField.Altersgruppe, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Notiz
        {
            get { return GetBit(MergeField.Notiz); }
            set { SetBit(MergeField.Notiz, value); }
        }




[Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Schlagworte
        {
            get { return GetBit(MergeField.Stichworte); }
            set { SetBit(MergeField.Stichworte, value); }
        }

        #endregion
    }
}
