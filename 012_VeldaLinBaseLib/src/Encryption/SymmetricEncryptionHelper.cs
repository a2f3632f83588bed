using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace VeldaLin.BaseLib.Encryption {
    ///<summary>
    ///Symmetric encryption
    ///<para/>Use AES to encryption/decryption
    ///</summary>
    internal class SymmetricEncryptionHelper {

        /// <summary>
        /// Perform decryption on a cipherText string using private defaults
        /// assigned to the class constructor.
        /// </summary>
        /// <param name="cipherText">
        /// The cipherText to be decyrpted.
        /// </param>
        /// <param name="passPhrase">
        /// The passPhrase to decrypt.
        /// </param>
        /// <returns>
        /// The decrypted cipherText.
        /// </returns>
        internal static string DecryptWithDefaults ( string cipherText ,
                                                     string passPhrase ) {
            // These values must match those in EncryptWithDefaults. Any difference in salt,
            // iterations, vector or key size derives different key bytes, and decryption then
            // fails or returns wrong text.
            string hashAlgorithm = "SHA1";
            string initVector = "IV_PLACEHOLDER16"; // must be exactly 16 bytes long
            string saltValue = "SALT_PLACEHOLDER";
            int passwordIterations = 1000;
            // The key length is keySize / 8 bytes: 256 gives 32, 192 gives 24 and 128 gives 16.
            // AES accepts no other length, so any other value makes CreateDecryptor throw.
            int keySize = 256;                               // can be 192 or 128
            // True because encrypt always returns Base64.
            bool fromBase64 = true;

            return Decrypt ( cipherText , passPhrase , saltValue ,
                             hashAlgorithm , passwordIterations ,
                             initVector , keySize , fromBase64 );

        }

        /// <summary>
        /// Decrypt cipher text.
        /// </summary>
        /// <param name="cipherText">
        /// The cipher text to decrypt.
        /// </param>
        /// <param name="passPhrase">
        /// The passPhrase to use for descryption.
        /// </param>
        /// <param name="saltValue">
        /// The saltValue to use for descryption.
        /// </param>
        /// <param name="hashAlgorithm">
        /// The hashAlgorithm to use for descryption.
        /// </param>
        /// <param name="passwordIterations">
        /// The number of password iterations to begin the descryption.
        /// </param>
        /// <param name="initVector">
        /// The inirialization vector to initial the descryption.
        /// </param>
        /// <param name="keySize">
        /// The key size to begin the descryption.
        /// </param>
        /// <param name="fromBase64">
        /// A flag to indicate the source data is in Base 64 string format.
        /// </param>
        /// <returns>
        /// Clear text of input cipher text.
        /// </returns>
        internal  static string Decrypt ( string cipherText ,
                                          string passPhrase ,
                                          string saltValue ,
                                          string hashAlgorithm ,
                                          int passwordIterations ,
                                          string initVector ,
                                          int keySize ,
                                          bool fromBase64 = true ) {

            return decrypt(cipherText, passPhrase, saltValue,
                             hashAlgorithm, passwordIterations,
                             initVector, keySize,fromBase64);
        }

        /// <summary>
        /// Decrypt cipher text.
        /// </summary>
        /// <param name="cipherText">
        /// The cipher text to decrypt.
        /// </param>
        /// <param name="passPhrase">
        /// The passPhrase to use for descryption.
        /// </param>
        /// <param name="saltValue">
        /// The saltValue to use for descryption.
        /// </param>
        /// <param name="hashAlgorithm">
        /// The hashAlgorithm to use for descryption.
        /// </param>
        /// <param name="passwordIterations">
        /// The number of password iterations to begin the descryption.
        /// </param>
        /// <param name="initVector">
        /// The inirialization vector to initial the descryption.
        /// </param>
        /// <param name="keySize">
        /// The key size to begin the descryption.
        /// </param>
        /// <param name="fromBase64">
        /// A flag to indicate the source data is in Base 64 string format.
        /// </param>
        /// <returns>
        /// Clear text of input cipher text.
        /// </returns>
        internal static string decrypt ( string cipherText ,
                                         string passPhrase ,
                                         string saltValue ,
                                         string hashAlgorithm ,
                                         int passwordIterations ,
                                         string initVector ,
                                         int keySize ,
                                         bool fromBase64 = true ) {

            // Convert strings into byte arrays.
            // Let us assume that strings only contain ASCII codes.
            var initVectorBytes = System.Text.Encoding.ASCII.GetBytes ( initVector );
            // Encoding.ASCII turns every character above 127 into '?', so different non-ASCII
            // salts or vectors can yield the same bytes. Rfc2898DeriveBytes throws if the salt is
            // shorter than 8 bytes or the iteration count is not positive. The vector must come
            // out at 16 bytes, the AES block size.
            var saltValueBytes = System.Text.Encoding.ASCII.GetBytes ( saltValue );

            //Derive a Key from Password and Salt
            var password = new System.Security.Cryptography.Rfc2898DeriveBytes(
                                    passPhrase , saltValueBytes , passwordIterations );
            var keyBytes = password.GetBytes ( keySize / 8 );

            // Create uninitialized AES encryption object.
            var symmetricKey = System.Security.Cryptography.Aes.Create ();
            // The mode must be the same as in encrypt. Padding is left at the Aes default, PKCS7,
            // on both sides.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            var decryptor = symmetricKey.CreateDecryptor ( keyBytes , initVectorBytes );

            // Define memory stream which will be used to hold decrypted data.
            var memoryStream = new MemoryStream ();

            // Define cryptographic stream.
            var cryptoStream = new System.Security.Cryptography.CryptoStream (
                                         memoryStream , decryptor ,
                                         System.Security.Cryptography.CryptoStreamMode.Write );

            string plainText = string.Empty;

            // Conversion sits inside the try so the streams are closed even when FromBase64String
            // throws on null or malformed input.
            try {
                // Convert our ciphertext into a byte array.
                byte[] cipherTextBytes = fromBase64 ? 
                    Convert.FromBase64String ( cipherText ) : 
                    Encoding.ASCII.GetBytes(cipherText);

                // Start decrypting.
                cryptoStream.Write ( cipherTextBytes , 0 , cipherTextBytes.Length );
                // This decrypts the last block and strips its padding. A wrong key, wrong vector
                // or truncated input usually throws CryptographicException here, and the exception
                // reaches the caller. Without this call the last block never reaches the memory
                // stream.
                cryptoStream.FlushFinalBlock ();
                // Read decrypted data from the memory stream
                byte[] temp = memoryStream.ToArray ();

                // UTF-8 mirrors the encoding of the clear text in encrypt. ASCII is used only for
                // the salt and vector.
                plainText = System.Text.Encoding.UTF8.GetString ( temp , 0 , temp.Length );
            }
            finally {
                // Close both streams.
                memoryStream.Close ();
                cryptoStream.Close ();
            }

            // This is empty only when the decrypted payload has no bytes. Failures throw instead
            // of returning empty.
            return  plainText;
        }

        /// <summary>
        /// Perform encryption of a string using private defaults asigned to the
        /// class Contstructor.
        /// </summary>
        /// <param name="inClearText">
        /// The clear text to encrypt.
        /// </param>
        /// <param name="passPhrase">
        /// The passPhrase to perform the encryption.
        /// </param>
        /// <returns>
        /// Cipher text of the input clear text.
        /// </returns>
        internal static string EncryptWithDefaults ( string inClearText , string passPhrase ) {
            // PRIVATE Constants ------------------------------------------
            string hashAlgorithm = "SHA1";
            // These must stay identical to the values in DecryptWithDefaults, or text encrypted
            // here cannot be decrypted there.
            string initVector = "IV_PLACEHOLDER16"; // must be exactly 16 bytes long
            string saltValue = "SALT_PLACEHOLDER";
            int passwordIterations = 1000;
            int keySize = 256;                               // can be 192 or 128
                                                             //-------------------------------------------
            string cipherText = encrypt ( inClearText , passPhrase , saltValue , hashAlgorithm , passwordIterations , initVector , keySize );
            return cipherText;
        }

        /// <summary>
        /// Perform encryption of a clear text string.
        /// </summary>
        /// <param name="inClearText">
        /// The clear text to encrypt.
        /// </param>
        /// <param name="passPhrase">
        /// The passPhase to invoke the encryption.
        /// </param>
        /// <param name="saltValue">
        /// The salt value to invoke the encryption.
        /// </param>
        /// <param name="hashAlgorithm">
        /// The algorithm to use for the encrytion.
        /// </param>
        /// <param name="passwordIterations">
        /// The iterations value to invoke the encrytion.
        /// </param>
        /// <param name="initVector">
        /// The inital vector value to invoke the encrytion.
        /// </param>
        /// <param name="keySize">
        /// The key size value to invoke the encrytion.
        /// </param>
        /// <returns>
        /// The cipher text encryption of the input clear text.
        /// </returns>
        internal static  string encrypt ( string inClearText , string passPhrase , string saltValue , string hashAlgorithm , int passwordIterations , string initVector , int keySize ) {

            // This is the same ASCII conversion as in decrypt. Both sides must produce identical
            // salt and vector bytes for the round trip to work.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes ( initVector );
            byte[] saltValueBytes = Encoding.ASCII.GetBytes ( saltValue );

            //Derive a Key from Password and Salt
            var password = new Rfc2898DeriveBytes (
                                       passPhrase , saltValueBytes , passwordIterations );

            // For example, keySize 256 gives 32 key bytes, which selects AES-256.
            byte[] keyBytes = password.GetBytes ( keySize / 8);

            var symmetricKey = Aes.Create ();
            // This must match the mode set in decrypt.
            symmetricKey.Mode = CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            var encryptor = symmetricKey.CreateEncryptor ( keyBytes , initVectorBytes );

            // Define memory stream which will be used to hold encrypted data.
            var memoryStream = new MemoryStream ();

            // cryptographic stream.
            var cryptoStream = new CryptoStream ( memoryStream , encryptor ,
                                                  CryptoStreamMode.Write );

            string cipherText = string.Empty;

            // Encoding and encryption sit inside the try so the streams are closed even if
            // UTF8.GetBytes throws on null input.
            try {
                // Convert our plain text into a byte array. 
                // The plain text is encoded as UTF-8.
                byte[] inClearTextBytes = Encoding.UTF8.GetBytes ( inClearText );
                // Start encrypting.
                cryptoStream.Write ( inClearTextBytes , 0 , inClearTextBytes.Length );
                // PKCS7 padding always adds at least one byte, so the output is a whole number of
                // 16-byte blocks. Empty input gives 16 bytes (24 Base64 characters), 5 bytes gives
                // 16, and exactly 16 bytes gives 32 (44 characters).
                cryptoStream.FlushFinalBlock ();
                // The result is always Base64, which is why DecryptWithDefaults passes fromBase64
                // as true.
                cipherText = Convert.ToBase64String ( memoryStream.ToArray () );
            }
            finally {
                // Close both streams.
                memoryStream.Close ();
                cryptoStream.Close ();
            }

            return cipherText;
        }

        /// <summary>
        /// Perform encryption of a clear text string.
        /// </summary>
        /// <param name="inClearText">
        /// The clear text to encrypt.
        /// </param>
        /// <param name="passPhrase">
        /// The passPhase to invoke the encryption.
        /// </param>
        /// <param name="saltValue">
        /// The salt value to invoke the encryption.
        /// </param>
        /// <param name="hashAlgorithm">
        /// The algorithm to use for the encrytion.
        /// </param>
        /// <param name="passwordIterations">
        /// The iterations value to invoke the encrytion.
        /// </param>
        /// <param name="initVector">
        /// The inital vector value to invoke the encrytion.
        /// </param>
        /// <param name="keySize">
        /// The key size value to invoke the encrytion.
        /// </param>
        /// <returns>
        /// The cipher text encryption of the input clear text.
        /// </returns>
        internal static  string Encrypt ( string inClearText , string passPhrase , string saltValue , string hashAlgorithm , int passwordIterations , string initVector , int keySize ) {

            // Unlike Decrypt, this has no fromBase64 flag, because the output is always Base64.
            return  encrypt(inClearText, passPhrase, saltValue,
                             hashAlgorithm, passwordIterations,
                             initVector, keySize);
        }
    } //---------------------------------------------------
}//---------------------------------------------------
