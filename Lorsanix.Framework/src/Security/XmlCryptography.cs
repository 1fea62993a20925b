/*
 * Encrypts the root element of an XML document in place with AES-256 in CBC mode under a fixed
 * key, and decrypts documents encrypted that way. Each instance builds its own RijndaelManaged in
 * Init. That object is registered with EncryptedXml under keyName, so Encrypt writes that name
 * into the output and Decrypt resolves it back to the same algorithm.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System;

namespace Lorsanix.Framework.Security
{
    public class XmlCryptography
    {
        static XmlCryptography()
        {
            // Mono's CryptoConfig does not know the XML Encryption name of AES-256-CBC, so
            // EncryptedXml finds no algorithm for the encrypted data without this mapping.
            CryptoConfig.AddAlgorithm(typeof(RijndaelManaged), EncryptedXml.XmlEncAES256Url);
        }

        public XmlCryptography()
        {
            Init();
        }

        public void Encrypt(XmlDocument doc)
        {
            if (doc == null)
                throw new ArgumentNullException("doc");

            EncryptedXml eXml = new EncryptedXml();
            eXml.AddKeyNameMapping(keyName, symmetriyAlgorithm);

            XmlElement elementToEncrypt = doc.DocumentElement;
            // Looks up the mapped algorithm by name, encrypts the whole root element and records
            // keyName in the result.
            EncryptedData edElement = eXml.Encrypt(elementToEncrypt, keyName);
            // false replaces the element itself rather than only its content, so the document root
            // becomes the EncryptedData element.
            EncryptedXml.ReplaceElement(elementToEncrypt, edElement, false);
        }

        public void Decrypt(XmlDocument doc)
        {
            if (doc == null)
                throw new ArgumentNullException("doc");

            EncryptedXml eXml = new EncryptedXml(doc);
            eXml.AddKeyNameMapping(keyName, symmetriyAlgorithm);
            // Replaces every EncryptedData in the document with its plaintext, resolving each by
            // its key name; it only succeeds when the name and key match those used to encrypt.
            eXml.DecryptDocument();
        }

        private void Init()
        {
            iv = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            symmetriyAlgorithm = new RijndaelManaged();
            // The 32-byte key and 16-byte IV set below fit this 256-bit key size and the 128-bit
            // block, matching the AES-256 URI registered in the static constructor.
            symmetriyAlgorithm.KeySize = 256;
            symmetriyAlgorithm.Mode = CipherMode.CBC;
            symmetriyAlgorithm.IV = iv;
            symmetriyAlgorithm.Key = key;
        }

        /// <summary>
        /// Built by Init, which every instance runs in its constructor; Encrypt and Decrypt need it
        /// set.
        /// </summary>
        RijndaelManaged symmetriyAlgorithm;
        byte[] iv;
        byte[] key;

        readonly string keyName = "DESKey";
    }
}
