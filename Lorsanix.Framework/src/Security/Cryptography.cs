/*
 * Encrypts and decrypts strings with Rijndael. The key and IV are derived from a password through
 * PasswordDeriveBytes with a fixed salt, and text is encoded as UTF-16 with Base64 for the
 * ciphertext. The public overloads handle text and key derivation, while the private byte
 * overloads run the cipher through a CryptoStream. The overloads without a password use the one
 * the static constructor puts into a SecureString, so text encrypted by one overload decrypts only
 * with the same password.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Security;
using System.Security.Cryptography;


namespace Lorsanix.Framework.Security
{
    public sealed class Cryptography
    {
        /// <summary>
        /// Filled once, before first use of the class; its content is converted back to a plain
        /// string on every call that has no password argument.
        /// </summary>
        static readonly SecureString input;

        static Cryptography()
        {
            input = new SecureString();
            "CRYPTOGRAPHY_PASSWORD_PLACEHOLDER".ToCharArray().ToList().ForEach(x => input.AppendChar(x));
        }

        public static string EncryptString(String clearText, String password)
        {
            // Must match the Encoding.Unicode used in DecryptString, or decrypted bytes turn into
            // the wrong text.
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            // Both directions must build the deriver the same way and take 32 bytes and then 16
            // bytes in that order. The first call gives the 256-bit key and the next the 128-bit
            // IV, so reordering the calls breaks decryption.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password,
            new byte[] 
            {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});

            return Convert.ToBase64String(EncryptString(clearBytes,
            pdb.GetBytes(32), pdb.GetBytes(16)));
        }

        public static string EncryptString(String clearText)
        {
            return EncryptString(clearText, SecureStringExtensions.ConvertToUnsecureString(Cryptography.input));
        }

        public static string DecryptString(String cipherText, String password)
        {
            // Input that is not Base64 throws FormatException here; a wrong password usually fails
            // later with a CryptographicException when the padding is checked.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password,
            new byte[] 
            {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
            byte[] decryptedData = DecryptString(cipherBytes,
            pdb.GetBytes(32), pdb.GetBytes(16));
            return Encoding.Unicode.GetString(decryptedData);
        }

        public static string DecryptString(String cipherText)
        {
            return DecryptString(cipherText, SecureStringExtensions.ConvertToUnsecureString(Cryptography.input));
        }

        #region Helpers

        private static byte[] EncryptString(byte[] clearText, byte[] key, byte[] initializationVector)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = key;
            alg.IV = initializationVector;
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(),
            CryptoStreamMode.Write);
            cs.Write(clearText, 0, clearText.Length);
            // Close flushes the final padded block into ms, so reading ms before it would lose the
            // last block.
            cs.Close();
            return ms.ToArray();
        }

        private static byte[] DecryptString(byte[] cipherData, byte[] key, byte[] initializationVector)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = key;
            alg.IV = initializationVector;
            CryptoStream cs = new CryptoStream(ms,
            alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // Closing the stream strips the padding; this is where a wrong key or damaged data
            // throws.
            cs.Close();
            return ms.ToArray();
        }

        #endregion
    }
}
