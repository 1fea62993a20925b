using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Lorsanix.Framework.Security;

namespace Lorsanix.Framework
{
    /// <summary>
    /// Encryption of stored secrets (connection strings, passwords) with the framework's
    /// <see cref="Cryptography"/>, and compression of long texts such as report layouts.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>Encrypts the text with the framework key; null stays null.</summary>
        public static string Encrypt(this string clearText)
        {
            return clearText == null ? null : Cryptography.EncryptString(clearText);
        }

        /// <summary>Decrypts a text made by <see cref="Encrypt"/>; null stays null.</summary>
        public static string Decrypt(this string cipherText)
        {
            return cipherText == null ? null : Cryptography.DecryptString(cipherText);
        }

        /// <summary>The text without its empty lines; the remaining lines are joined with new lines.</summary>
        public static string RemoveEmptyLines(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var lines = text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None).Where(line => line.Trim().Length > 0);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>GZip-compresses the UTF-8 text and returns it as Base64.</summary>
        public static string Compress(this string text)
        {
            if (text == null)
            {
                return null;
            }

            byte[] bytes = Encoding.UTF8.GetBytes(text);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// Reverses <see cref="Compress"/>; returns null when the text is not a compressed text.
        /// </summary>
        public static string TryDecompress(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            try
            {
                byte[] bytes = Convert.FromBase64String(text);
                using (var input = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
                using (var reader = new StreamReader(input, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (InvalidDataException)
            {
                return null;
            }
        }
    }
}
