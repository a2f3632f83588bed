/*
 * Four classes keep per-entity dropdown free-field choices as strings of '0' and '1' characters in
 * the shared settings object at BaseLib.Singleton.Manager.Settings, one string per entity. Each
 * constructor checks the stored string and replaces it with all zeros when it is empty or has the
 * wrong width, then copies it into a private char array. The bool properties and GetBit read or
 * change single characters of that array, indexed by the numeric value of a
 * DropDownMedienFreifelder member. Nothing reaches the settings store until SaveSettings writes
 * the array back and calls Save.
 */
using DevExpress.Xpo;

namespace VeldaLin.Modules.Globals
{
    /// <summary>
    /// Einstellungen Drop-Down with Freifelder Verlag
    /// </summary>
    class VerlageFreifelderDropDownSettings
    {
        /// <summary>
        /// Working copy of the flag string, one char per position; edits here stay local until
        /// SaveSettings runs.
        /// </summary>
        private char[] _settingsString;
        /// <summary>
        /// Expected width of the stored string; a value of any other length is treated as unusable
        /// and reset.
        /// </summary>
        private const int maxBits = 4;
        /// <summary>
        /// Normalizes the stored value before copying it, so GetBit and SetBit can index the array
        /// without a length check of their own.
        /// </summary>
        public VerlageFreifelderDropDownSettings()
        {
            // A null, empty or differently sized value, for example "01" where four characters are
            // expected, is discarded rather than padded, so any choices it held are lost.
            if (string.IsNullOrEmpty(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsVerlag) || !(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsVerlag.Length == maxBits))
            {
                // The stored value is rebuilt in memory as maxBits zeros, "0000" here; the
                // settings store itself is only written by a later SaveSettings call.
                BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsVerlag = "";
                for (int i = 0; (i < maxBits); i += 1)
                    BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsVerlag += "0";
            }
            // ToCharArray gives a separate array, so the setters change only this instance until
            // the string is written back.
            _settingsString = BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsVerlag.ToCharArray();
        }

        /// <summary>
        /// Writes the current flags back as a string and persists the settings object; without this
        /// call, property changes are lost when the instance is dropped.
        /// </summary>
        public void SaveSettings()
        {
            BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsVerlag = new string(_settingsString);
            BaseLib.Singleton.Manager.Settings.Save();
        }

        /// <summary>
        /// Stores '1' for true and '0' for false at the position given by the enum member's numeric
        /// value; a value at or above maxBits throws IndexOutOfRangeException.
        /// </summary>
        private void SetBit(DropDownMedienFreifelder index, bool bit)
        {
            _settingsString[(int)index] = bit ? '1' : '0';
        }

        /// <summary>
        /// Any character other than '1' reads as false, so a stored string such as "0x10" yields
        /// true only at position 2.
        /// </summary>
        public bool GetBit(DropDownMedienFreifelder index)
        {
            return (_settingsString[(int)index] == '1');
        }

        /// <summary>
        /// Each FreifeldN property maps to the DropDownMedienFreifelder member of the same name;
        /// the position it touches is that member's numeric value, not the digit in the name.
        /// </summary>
        public bool Freifeld1
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld1); }
            set { SetBit(DropDownMedienFreifelder.Freifeld1, value); }
        }

        public bool Freifeld2
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld2); }
            set { SetBit(DropDownMedienFreifelder.Freifeld2, value); }
        }

        public bool Freifeld3
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld3); }
            set { SetBit(DropDownMedienFreifelder.Freifeld3, value); }
        }

        public bool Freifeld4
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld4); }
            set { SetBit(DropDownMedienFreifelder.Freifeld4, value); }
        }
    }

    /// <summary>
    /// Einstellungen Drop-Down with Freifelder Leiher
    /// </summary>
    class LeiherFreifelderDropDownSettings
    {
        /// <summary>
        /// Same scheme as the publisher class above, but with a wider flag string.
        /// </summary>
        private char[] _settingsString;
        /// <summary>
        /// Twelve positions are stored, although this class exposes properties for only four of
        /// them.
        /// </summary>
        private const int maxBits = 12;
        public LeiherFreifelderDropDownSettings()
        {
            // Same rule as for the publisher settings: a value of the wrong length, such as a
            // four-character string, is replaced by twelve zeros.
            if (string.IsNullOrEmpty(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsLeiher) || !(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsLeiher.Length == maxBits))
            {
                BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsLeiher = "";
                for (int i = 0; (i < maxBits); i += 1)
                    BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsLeiher += "0";
            }
            _settingsString = BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsLeiher.ToCharArray();
        }

        /// <summary>
        /// Writes the borrower flags back and saves the settings object; changes made through the
        /// properties are kept only after this call.
        /// </summary>
        public void SaveSettings()
        {
            BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsLeiher = new string(_settingsString);
            BaseLib.Singleton.Manager.Settings.Save();
        }

        /// <summary>
        /// The index comes from the media enum here as well, so its numeric value must stay below
        /// twelve.
        /// </summary>
        private void SetBit(DropDownMedienFreifelder index, bool bit)
        {
            _settingsString[(int)index] = bit ? '1' : '0';
        }

        public bool GetBit(DropDownMedienFreifelder index)
        {
            return (_settingsString[(int)index] == '1');
        }

        public bool Freifeld1
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld1); }
            set { SetBit(DropDownMedienFreifelder.Freifeld1, value); }
        }

        public bool Freifeld2
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld2); }
            set { SetBit(DropDownMedienFreifelder.Freifeld2, value); }
        }

        public bool Freifeld3
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld3); }
            set { SetBit(DropDownMedienFreifelder.Freifeld3, value); }
        }

        public bool Freifeld4
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld4); }
            set { SetBit(DropDownMedienFreifelder.Freifeld4, value); }
        }
    }

    /// <summary>
    /// Einstellungen Drop-Down with Freifelder Autor
    /// </summary>    
    class AutorFreifelderDropDownSettings
    {
        /// <summary>
        /// Same scheme as the publisher class, with four positions for author free fields.
        /// </summary>
        private char[] _settingsString;
        private const int maxBits = 4;
        public AutorFreifelderDropDownSettings()
        {
            // A null, empty or wrong-length author value is reset to "0000" before use.
            if (string.IsNullOrEmpty(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsAutor) || !(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsAutor.Length == maxBits))
            {
                BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsAutor = "";
                for (int i = 0; (i < maxBits); i += 1)
                    BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsAutor += "0";
            }
            _settingsString = BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsAutor.ToCharArray();
        }

        /// <summary>
        /// Persists the author flags; until then they live only in _settingsString.
        /// </summary>
        public void SaveSettings()
        {
            BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsAutor = new string(_settingsString);
            BaseLib.Singleton.Manager.Settings.Save();
        }        

        private void SetBit(DropDownMedienFreifelder index, bool bit)
        {
            _settingsString[(int)index] = bit ? '1' : '0';
        }

        public bool GetBit(DropDownMedienFreifelder index)
        {
            return (_settingsString[(int)index] == '1');
        }

        public bool Freifeld1
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld1); }
            set { SetBit(DropDownMedienFreifelder.Freifeld1, value); }
        }

        public bool Freifeld2
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld2); }
            set { SetBit(DropDownMedienFreifelder.Freifeld2, value); }
        }

        public bool Freifeld3
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld3); }
            set { SetBit(DropDownMedienFreifelder.Freifeld3, value); }
        }

        public bool Freifeld4
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld4); }
            set { SetBit(DropDownMedienFreifelder.Freifeld4, value); }
        }
    }

    /// <summary>
    /// Einstellungen Drop-Down with Freifelder Medien
    /// </summary>    
    class MedienFreifelderDropDownSettings
    {
        /// <summary>
        /// Media variant with the widest set of exposed flags.
        /// </summary>
        private char[] _settingsString;
        /// <summary>
        /// Twelve positions, matching the twelve properties Freifeld1 to Freifeld8 and Freifeld11
        /// to Freifeld14; each must map to an enum value below twelve.
        /// </summary>
        private const int maxBits = 12;
        public MedienFreifelderDropDownSettings()
        {
            // A stored media value that is not exactly twelve characters long is replaced by
            // twelve zeros.
            if (string.IsNullOrEmpty(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsMedien) || !(BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsMedien.Length == maxBits))
            {
                BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsMedien = "";
                for (int i = 0; (i < maxBits); i += 1)
                    BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsMedien += "0";
            }
            _settingsString = BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsMedien.ToCharArray();
        }

        public void SaveSettings()
        {
            // Persists the media flags; until then they live only in _settingsString.
            BaseLib.Singleton.Manager.Settings.DropDownFreifelderSettingsMedien = new string(_settingsString);
            BaseLib.Singleton.Manager.Settings.Save();
        }

        private void SetBit(DropDownMedienFreifelder index, bool bit)
        {
            _settingsString[(int)index] = bit ? '1' : '0';
        }

        public bool GetBit(DropDownMedienFreifelder index)
        {
            return (_settingsString[(int)index] == '1');
        }

        public bool Freifeld1
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld1); }
            set { SetBit(DropDownMedienFreifelder.Freifeld1, value); }
        }

        public bool Freifeld2
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld2); }
            set { SetBit(DropDownMedienFreifelder.Freifeld2, value); }
        }

        public bool Freifeld3
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld3); }
            set { SetBit(DropDownMedienFreifelder.Freifeld3, value); }
        }

        public bool Freifeld4
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld4); }
            set { SetBit(DropDownMedienFreifelder.Freifeld4, value); }
        }

        public bool Freifeld5
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld5); }
            set { SetBit(DropDownMedienFreifelder.Freifeld5, value); }
        }

        public bool Freifeld6
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld6); }
            set { SetBit(DropDownMedienFreifelder.Freifeld6, value); }
        }

        public bool Freifeld7
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld7); }
            set { SetBit(DropDownMedienFreifelder.Freifeld7, value); }
        }

        public bool Freifeld8
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld8); }
            set { SetBit(DropDownMedienFreifelder.Freifeld8, value); }
        }

        /// <summary>
        /// The property names jump from Freifeld8 to Freifeld11; the array position still comes
        /// from the enum value, not from the number in the name.
        /// </summary>
        public bool Freifeld11
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld11); }
            set { SetBit(DropDownMedienFreifelder.Freifeld11, value); }
        }

        public bool Freifeld12
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld12); }
            set { SetBit(DropDownMedienFreifelder.Freifeld12, value); }
        }

        public bool Freifeld13
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld13); }
            set { SetBit(DropDownMedienFreifelder.Freifeld13, value); }
        }

        public bool Freifeld14
        {
            get { return GetBit(DropDownMedienFreifelder.Freifeld14); }
            set { SetBit(DropDownMedienFreifelder.Freifeld14, value); }
        }
    }
}
