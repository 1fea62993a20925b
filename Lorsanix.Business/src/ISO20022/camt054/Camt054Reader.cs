/*
 * Reads a camt.054 XML file from the given path and deserializes it into the Document type with
 * XmlSerializer. The file is closed once that finishes.
 */
using System.IO;
using System.Xml.Serialization;
using Lorsanix.Business.Contracts.ISO20022.camt054;

namespace Lorsanix.Business.ISO20022.camt054
{
    public class Camt054Reader : ICamt054Reader
    {
        public Document Read(string xmlFile)
        {
            var reader = new XmlSerializer(typeof(Document));
            using (var file = new StreamReader(xmlFile))
            {
                return reader.Deserialize(file) as Document;
            }
        }
    }
}
