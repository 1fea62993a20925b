/*
 * Converts between System.Xml and LINQ to XML types, reads typed attribute values, and signs,
 * verifies, encrypts and decrypts XmlDocuments. Signing first removes existing top-level
 * signatures through RemoveSignature, then computes an enveloped XML-DSig signature over the whole
 * document and appends it under the root. VerifySignature later reads the first element named
 * Signature back. RemoveSignature relies on the conversion helpers, moving the document through an
 * XElement copy and reloading it. Encryption and decryption are handed to XmlCryptography.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;
using Lorsanix.Framework.Security;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsklassen für den Typen <see cref="XElement"/>
	/// </summary>
	public static class XmlExtensions
	{
		/// <summary>
		/// Ermittelt den Wert des angegebenen Attributs eines bestimmten Elements.
		/// </summary>
		/// <typeparam name="T">Der Rückgabe-Typ.</typeparam>
		/// <param name="element">Das <see cref="System.Xml.Linq.XElement">XElement</see> Object.</param>
		/// <param name="attribute">Das gesuchte Attribute im <paramref name="element"/>.</param>
		/// <param name="defaultValue">Die Rückgabe, anhand des Types <typeparamref name="T"/>, falls das gesuchte Attribute nicht gefunden wurde.</param>
		/// <returns>Gibt den Wert des angegebenen Attributs zurück.</returns>
		public static T AttributeValue<T>(this XElement element, string attribute, T defaultValue = default(T))
		{
			// The default is returned when the attribute is missing and also when conversion
			// throws, because the exception is swallowed: with T int and defaultValue 5, an
			// attribute whose conversion throws yields 5.
			T value = defaultValue;

			try
			{
				XAttribute attributeValue = element.Attribute(attribute);

				if (attributeValue != null)
				{
					value = Utilities.Converter.ChangeType<T>(attributeValue.Value);
				}
			}
			catch (Exception) { }

			return value;
		}

		/// <summary>
		/// Konvertiert das <see cref="XmlNode"/> Object in ein <see cref="XElement"/> Object.
		/// </summary>
		/// <param name="node">Das zu konvertierende <see cref="XmlNode"/> Objekt.</param>
		/// <returns>Gibt das konvertierte <see cref="XElement"/> Objekt zurück.</returns>
		public static XElement GetXElement(this XmlNode node)
		{
			// The node is written into an empty XDocument and its Root is returned; for an
			// XmlDocument that is the document element.
			XDocument xDoc = new XDocument();
			using (XmlWriter xmlWriter = xDoc.CreateWriter())
			{
				node.WriteTo(xmlWriter);
			}

			return xDoc.Root;
		}

		/// <summary>
		/// Konvertiert das <see cref="XElement"/> Objekt in ein <see cref="XmlDocument"/> Object.
		/// </summary>
		/// <param name="element">Das zu konvertierende <see cref="XElement"/> Objekt.</param>
		/// <returns>Gibt das konvertierte <see cref="XmlDocument"/> Objekt zurück.</returns>
		public static XmlDocument GetXmlDocument(this XElement element)
		{
			// The XmlDocument is loaded from a reader over the element, giving a separate copy
			// rather than a view of it.
			using (XmlReader reader = element.CreateReader())
			{
				XmlDocument document = new XmlDocument();
				document.Load(reader);

				return document;
			}
		}

		/// <summary>
		/// Konvertiert das <see cref="XDocument"/> Objekt in ein <see cref="XmlDocument"/> Object.
		/// </summary>
		/// <param name="document">Das zu konvertierende <see cref="XDocument"/> Objekt.</param>
		/// <returns>Gibt das konvertierte <see cref="XmlDocument"/> Objekt zurück.</returns>
		public static XmlDocument GetXmlDocument(this XDocument document)
		{
			using (XmlReader reader = document.CreateReader())
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(reader);

				return xmlDocument;
			}
		}

		/// <summary>
		/// Konvertiert das <see cref="XmlDocument"/> Objekt in ein <see cref="XDocument"/> Object.
		/// </summary>
		/// <param name="document">Das zu konvertierende <see cref="XmlDocument"/> Objekt.</param>
		/// <returns>Gibt das konvertierte <see cref="XDocument"/> Objekt zurück.</returns>
		public static XDocument ToXDocument(this XmlDocument document)
		{
			// The XDocument created inside GetXElement is returned through the root's Document
			// property.
			return document.GetXElement().Document;
		}

		/// <summary>
		/// Erfolgt das Unterzeichen des Xml-Dokuments. Dazu wird das <see cref="RSACryptoServiceProvider"/> Object verwendet.
		/// </summary>
		/// <param name="document">Das Xml-Document das unterzeichnet werden soll.</param>
		public static void Sign(this XmlDocument document)
		{
			// A new RSA key pair is generated on every call and only its public part goes into
			// KeyInfo. Because the private key is not kept, a later check must use the embedded
			// key, as VerifySignature without a key argument does.
			AsymmetricAlgorithm key = new RSACryptoServiceProvider();
			KeyInfo keyInfo = new KeyInfo();

			keyInfo.AddClause(new RSAKeyValue((RSA)key));

			document.Sign(key, keyInfo);
		}

		/// <summary>
		/// Erfolgt das Unterzeichen des Xml-Dokuments.
		/// </summary>
		/// <param name="document">Das Xml-Document das unterzeichnet werden soll.</param>
		/// <param name="key">Der Schlüssel definiert die Art der Verschlüsselung. Der Fingerabdruck (Hash-Wert) wird anhand des Schlüssels gebildet.</param>
		/// <param name="keyInfo">Zusätzliche Information zur Verifizierung des Fingerabdruckes.</param>
		public static void Sign(this XmlDocument document, AsymmetricAlgorithm key, KeyInfo keyInfo)
		{
			// Removing old signatures first keeps exactly one signature under the root after
			// signing.
			document.RemoveSignature();

			SignedXml signedXml = new SignedXml(document);

			signedXml.KeyInfo = keyInfo;
			signedXml.SigningKey = key;

			// The empty URI references the whole document, and the enveloped transform leaves the
			// Signature element itself out of the digest, so appending that element afterwards
			// does not invalidate the signature.
			Reference reference = new Reference(string.Empty);
			reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
			signedXml.AddReference(reference);

			signedXml.ComputeSignature();

			// The signature goes directly under the root, the same place where RemoveSignature and
			// a later re-sign look for it.
			document.DocumentElement.AppendChild(signedXml.GetXml());
		}

		/// <summary>
		/// Erfolgt das Entfernen der Signatur. Falscherweise wird die Signatur oftmals im kompletten Xml-Dokument gesucht. Da aber nur das <see href="XML-Element">Signature</see>, 
		/// welches sich im <see cref="XmlDocument.DocumentElement"/> befindet, relevant ist, wird auch danach gesucht und das erste gefundene Element dann entfernt.
		/// </summary>
		/// <param name="document">Das Xml-Document aus welchem die Signatur entfernt werden soll.</param>
		public static void RemoveSignature(this XmlDocument document)
		{
			// The document is copied into an XElement so that signature elements can be selected
			// by their namespace-qualified name and removed.
			XElement xmlElement = document.GetXElement();

			// Only children of the root named Signature in the XML-DSig namespace are taken;
			// signatures deeper in the tree stay.
			IEnumerable<XElement> nodes = xmlElement.Elements(XName.Get("Signature", "http://www.w3.org/2000/09/xmldsig#"));

			// Versuchen, alle Signatur-Element auf der höchsten Ebene zu ermitteln.
			if (nodes != null)
			{
				foreach (var node in nodes)
				{
					node.Remove();
				}
			}

			// Danach LoadXml für den Rest verwenden
			XmlDocument xmlDocument = xmlElement.GetXmlDocument();

			// The original is emptied and reloaded from the root's outer XML, so nodes outside the
			// root element, such as top-level comments or processing instructions, are not
			// restored.
			document.RemoveAll();
			document.LoadXml(xmlDocument.DocumentElement.OuterXml);
		}

		/// <summary>
		/// Erfolgt die Prüfung der Signatur des Xml-Dokuments.
		/// </summary>
		/// <param name="document">Das zu prüfende Xml-Dokument.</param>
		/// <returns>Gibt einen Wert zurück, ob die Signatur des Dokuments verifiziert werden konnte (<see langword="true"/>)
		/// oder ob die Signatur ungültig war (<see langword="false"/>).</returns>
		public static bool VerifySignature(this XmlDocument document)
		{
			// Erstellen eines SignedXml Objektes.
			var signedXml = new SignedXml(document);

			// GetElementsByTagName matches the qualified name anywhere in the document and the
			// first hit is used; an unprefixed Signature, as Sign writes it, is found.
			// CheckSignature without a key then uses the key from that signature's KeyInfo.
			signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature")[0]);

			// Prüfe das signierte Xml-Dokument und rufe damit auch die Methode zur Prüfung des Schlüssels auf.
			return signedXml.CheckSignature();
		}

		/// <summary>
		/// Erfolgt die Prüfung der Signatur des Xml-Dokuments.
		/// </summary>
		/// <param name="document">Das zu prüfende Xml-Dokument.</param>
		/// <param name="publicKey">Der Schlüssel definiert die Art der Verschlüsselung. Der Fingerabdruck (Hash-Wert) wird anhand des Schlüssels gebildet.</param>
		/// <returns>Gibt einen Wert zurück, ob die Signatur des Dokuments verifiziert werden konnte (<see langword="true"/>) oder ob die Signatur ungültig war (<see langword="false"/>).</returns>
		public static bool VerifySignature(this XmlDocument document, AsymmetricAlgorithm publicKey)
		{
			// Erstellen eines SignedXml Objektes.
			var signedXml = new SignedXml(document);

			// Uses the same lookup as above, but the check uses the supplied public key instead of
			// any key embedded in the signature.
			signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature")[0]);

			// Prüfe das signierte Xml-Dokument und rufe damit auch die Methode zur Prüfung des öffentlichen Schlüssels (Public Key) auf.
			return signedXml.CheckSignature(publicKey);
		}

		/// <summary>
		/// Erfolgt die Verschlüsselung des Xml Dokuments.
		/// </summary>
		/// <param name="document">Das Xml-Dokument welches verschlüsselt werden soll.</param>
		public static void Encrypt(this XmlDocument document)
		{
            // Each call creates its own XmlCryptography instance and passes the document to it.
            new XmlCryptography().Encrypt(document);
		}

		/// <summary>
		/// Erfolgt das Entschlüsseln des verschlüsselten Xml-Dokuments.
		/// </summary>
		/// <param name="document">Das Xml-Dokument welches entschlüsselt werden soll.</param>
		public static void Decrypt(this XmlDocument document)
		{
            // Mirrors Encrypt by handing the document to a new XmlCryptography instance.
            new XmlCryptography().Decrypt(document);
		}
	}
}
