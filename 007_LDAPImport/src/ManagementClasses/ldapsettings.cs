/*
 * Stores the LDAP connection values in one binary file under the common application data folder,
 * together with a mapping from LDAP group names to VeldaLin locations and user levels. Load reads
 * the file through BinaryFormatter with a binder that admits only the listed types, then copies
 * the values into the current instance. Save writes the whole instance back. Load does not throw:
 * if anything fails, the instance is left with empty values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;
using System.IO;
namespace LDAPImport.ManagementClasses

{
    [Serializable]
    public class LdapConfiguration
    {
        public string LdapPath { get; set; }
        public string LdapUser { get; set; }
        public string LdapPassword { get; set; }

        public List<LdapGroupSettings> LdapGroupSettings { get; set; }

        public void Load()
        {
            try
            {
                string file = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin"), "LdapSettings.bin");
                using (FileStream fs = new FileStream(file, FileMode.Open))
                {

                    BinaryFormatter f = new BinaryFormatter();
                    f.Binder = new SettingsBinder();
                    fs.Seek(0, SeekOrigin.Begin);
                    // Deserialize builds a separate instance, and its properties are copied into
                    // this one, so references already held to this object see the loaded values.
                    LdapConfiguration confoguration = (LdapConfiguration)f.Deserialize(fs);
                    this.LdapPath = confoguration.LdapPath;
                    this.LdapUser = confoguration.LdapUser;
                    this.LdapPassword = confoguration.LdapPassword;
                    this.LdapGroupSettings = confoguration.LdapGroupSettings;
                }

            }
            catch (Exception ex)
            {
                // Any exception ends up here, including a missing file or a type the binder
                // rejects, so callers get empty strings and an empty, non-null group list.
                this.LdapPath = "";
                this.LdapUser = "";
                this.LdapPassword = "";
                this.LdapGroupSettings = new List<LdapGroupSettings>();
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the same path Load reads, with no catch, so IO errors reach the caller. The
        /// VeldaLin folder must already exist.
        /// </summary>
        public void Save()
        {
            string file = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin"), "LdapSettings.bin");
            using (FileStream fs = new FileStream(file, FileMode.OpenOrCreate))
            {

                BinaryFormatter f = new BinaryFormatter();
                f.Serialize(fs, this);
                fs.Flush();
                fs.Position = 0;
            }
        }

        private sealed class SettingsBinder : SerializationBinder
        {
            private static readonly Type[] AllowedTypes =
            {
                typeof(LdapConfiguration),
                typeof(LdapGroupSettings),
                typeof(LdapGroupSettings[]),
                typeof(List<LdapGroupSettings>),
                typeof(VeldaLinUserLevel),
                typeof(string)
            };

            /// <summary>
            /// Matches on the full type name only and ignores assemblyName, so a file written by
            /// another build of the assembly still loads.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in AllowedTypes)
                {
                    if (string.Equals(type.FullName, typeName, StringComparison.Ordinal))
                    {
                        return type;
                    }
                }
                // A generic List name embeds its argument's full name followed by assembly and
                // version details, which can differ from this build's FullName. The prefix check
                // therefore maps any such name to List<LdapGroupSettings>.
                if (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[" + typeof(LdapGroupSettings).FullName + ",", StringComparison.Ordinal))
                {
                    return typeof(List<LdapGroupSettings>);
                }
                // Any other type stops deserialization, and Load's catch then falls back to empty
                // settings.
                throw new SerializationException("Unexpected type in settings file: " + typeName);
            }
        }
    }
    [Serializable]
    public class LdapGroupSettings
    {
        public string LdapGruppenName { get; set; }
        public string VeldaLinStandortName { get; set; }
        public VeldaLinUserLevel VeldaLinBenutzerGruppe { get; set; }

    }
}
