using System;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Security
{
    /// <summary>
    /// Checks a system user's password against the stored one, the MD5 hex of the password
    /// (Encryption.getMD5). A user stored without password logs in with an empty one.
    /// </summary>
    public static class UserAuthentication
    {
        public static bool AuthenticateUser(dboUser user, string password)
        {
            if (user == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(user.Passwort))
            {
                return string.IsNullOrEmpty(password);
            }
            return string.Equals(user.Passwort, VeldaLin.Configuration.Encryption.getMD5(password ?? string.Empty), StringComparison.OrdinalIgnoreCase);
        }
    }
}
