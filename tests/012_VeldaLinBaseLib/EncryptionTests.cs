/*
 * Checks that SymmetricEncryptionHelper's default encryption changes the text and that decrypting
 * with the same passphrase gives back the text unchanged.
 */
using VeldaLin.BaseLib.Encryption;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class EncryptionTests
    {
        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            string cipher = SymmetricEncryptionHelper.EncryptWithDefaults("Server=db;Passwort=geheim!", "Schlüssel");
            Assert.NotEqual("Server=db;Passwort=geheim!", cipher);
            Assert.Equal("Server=db;Passwort=geheim!", SymmetricEncryptionHelper.DecryptWithDefaults(cipher, "Schlüssel"));
        }
    }
}
