// Encryption helpers named by the configuration (connection strings), the database upgrades
// (010, 014), the password dialogs and the directory import (001). Written from those callers.
namespace VeldaLin.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    public static class Encryption
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("VeldaLin.Configuration");

        /// <summary>
        /// The key the database passwords and the stored connection strings are encrypted with.
        /// </summary>
        public static string CreateDatabaseKey()
        {
            return "VeldaLin";
        }

        /// <summary>
        /// Encrypts text with AES under a key derived from the given key; the result is Base64.
        /// No text (a user without password) stays as it is.
        /// </summary>
        public static string EncryptOnTheFly(string text, string key)
        {
            if (string.IsNullOrEmpty(text)) return text;
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Reverses EncryptOnTheFly. Without a key the database key is used.
        /// </summary>
        public static string DecryptOnTheFly(string text, string key = null)
        {
            using (Aes aes = CreateAes(key ?? CreateDatabaseKey()))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, Salt, 1000))
            {
                aes.Key = derived.GetBytes(32);
                aes.IV = derived.GetBytes(16);
            }
            return aes;
        }

        /// <summary>
        /// MD5 of the UTF-8 text as lower-case hex, the form passwords are stored in.
        /// </summary>
        public static string getMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Draws numbers from min to max (both included), each at most once.
        /// </summary>
        public class GenerateUniqueRandomNumber
        {
            private readonly Random _random = new Random();
            private readonly List<int> _numbers;

            public GenerateUniqueRandomNumber(int min, int max)
            {
                _numbers = Enumerable.Range(min, max - min + 1).ToList();
            }

            public int NewRandomNumber()
            {
                int index = _random.Next(_numbers.Count);
                int number = _numbers[index];
                _numbers.RemoveAt(index);
                return number;
            }
        }
    }
}
