/*
 * Hashes a password string with a hash algorithm chosen by name, returning null instead of
 * throwing when anything fails.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lorsanix.Framework.Security
{
    public class Password
    {
        public Password(string hashAlgorithm)
        {
            this.hashAlgorithm = hashAlgorithm;
        }

        public byte[] GetHash(string pwd)
        {
            // Stays null when the algorithm name is unknown (Create returns null, so ComputeHash
            // throws) or pwd is null; the exception is swallowed.
            byte[] hashedBytes = null;

            try
            {
                using (var hashAlgo = HashAlgorithm.Create(hashAlgorithm))
                {
                    // Encoding.Default depends on the platform, so the same password can hash
                    // differently where that default differs.
                    byte[] originalBytes = System.Text.Encoding.Default.GetBytes(pwd);

                    hashedBytes = hashAlgo.ComputeHash(originalBytes);
                }
            }
            catch (Exception)
            { }

            return hashedBytes;
        }

        /// <summary>
        /// The initializer runs before the constructor body, so the constructor's argument always
        /// replaces "SHA1".
        /// </summary>
        private readonly string hashAlgorithm = "SHA1";
    }
}
