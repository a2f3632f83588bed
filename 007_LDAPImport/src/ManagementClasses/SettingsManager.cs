/*
 * Keeps one process-wide LDAP configuration, which is loaded from disk on first read and can be
 * replaced by assignment.
 */
namespace LDAPImport.ManagementClasses
{
    public enum VeldaLinUserLevel
    {
        Gast = 0,
        Verwalter = 1,
        Administrator = 2
    }
    public static class Manager
    {
        private static LdapConfiguration _configuration;
        public static LdapConfiguration Settings
        {
            get
            {
                // Load runs only while the field is null, so assigning null makes the next read
                // load from disk again.
                if (_configuration == null)
                {
                    _configuration = new LdapConfiguration();
                    _configuration.Load();
                }
                return _configuration;

            }
            set
            {
                _configuration = value;
            }
        }
     
    }
}
