using System;
using System.Xml.Linq;

using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Xml conversion class for <see cref="XElement"/> objects.
    /// </summary>
    public class XmlConverter : ValueConverter
    {
        /// <summary>
        /// Empty or non-XML text loads as null; parse errors are swallowed without logging.
        /// </summary>
        public override object ConvertFromStorageType(object value)
        {
            object result = null;
            try
            {
                // only if value is not null and not empty
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    result = XElement.Parse(value.ToString());
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Any value that is not an XElement is stored as null.
        /// </summary>
        public override object ConvertToStorageType(object value)
        {
            object result = null;
            try
            {
                // only if value is instance of XElement
                XElement xml = value as XElement;
                if (xml !=null)
                {
                    // SaveOptions.None keeps the indented formatting in the stored text.
                    result = xml.ToString(SaveOptions.None);
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
        public override System.Type StorageType
        {
            get { return typeof(String); }
        }
    }
}
