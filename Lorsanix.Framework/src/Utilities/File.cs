/*
 * Computes the MD5 hash of a file's contents and returns it as a string of lowercase hexadecimal
 * characters, two for each hash byte.
 */
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Lorsanix.Framework.Utilities
{
    public static class File
    {
        public static string GetMD5Hash(string file)
        {
            StringBuilder result = new StringBuilder();
            byte[] hash = null;
            
            // FileMode.Open throws if the file does not exist. On success the result is 32
            // lowercase hex characters.
            using (FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // The whole stream is hashed before the using block disposes it.
                MD5 md5 = new MD5CryptoServiceProvider();
                hash = md5.ComputeHash(fileStream);
                fileStream.Close();
            }

            if (hash == null)
            {
                return string.Empty;
            }

            for (int i = 0; i < hash.Length; i++)
            {
                // "x2" pads each byte to two digits, so 0x0A becomes "0a".
                result.Append(hash[i].ToString("x2"));
            }

            return result.ToString();
        }
    }
}
