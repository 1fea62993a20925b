/*
 * Converts a DevExpress SerializableAppearanceObject to and from an XML string with
 * XmlXtraSerializer, with string as the storage type. Both directions catch exceptions and log
 * them instead of throwing. On failure, reading returns an appearance object and writing returns
 * an empty string, so callers never get null.
 */
using System;
using System.Linq;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using System.IO;
using Lorsanix.Framework;

namespace Lorsanix.Master.Business.Entities.SettingsManagement.ValueConverters
{
    public class AppearanceValueConverter : ValueConverter
    {
        /// <summary>
        /// The same application name is given to both serialize and deserialize, so keep it the
        /// same in both directions.
        /// </summary>
        const string STR_MyApp = "AppearanceValueConverter";

        public AppearanceValueConverter()
            : base()
        {
        }

        public override object ConvertFromStorageType(object value)
        {

            SerializableAppearanceObject appearanceObject = new SerializableAppearanceObject();
            // Null or an empty string gives a default appearance object rather than null.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return appearanceObject;
            }

            try
            {
                XmlXtraSerializer serializer = new XmlXtraSerializer();
                using (MemoryStream ms = new MemoryStream())
                {
                    using (StreamWriter sw = new StreamWriter(ms))
                    {
                        // Flush is needed so the written text reaches the memory stream, and the
                        // rewind lets the deserializer read from the first byte.
                        sw.Write(value);
                        sw.Flush();
                        ms.Seek(0, SeekOrigin.Begin);
                        serializer.DeserializeObject(appearanceObject, ms, STR_MyApp);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the object is still returned, holding whatever was read before the
                // error.
                var log = this.Log();
                log.Error(string.Format("Can't convert value '{0}' from storage type '{1}'.", value, this.StorageType), ex);
            }

            return appearanceObject;
        }

        public override object ConvertToStorageType(object value)
        {
            string storageValue = string.Empty;

            if (value == null)
            {
                // Null becomes an empty string, so null written and read back becomes a default
                // appearance object.
                return storageValue;
            }

            try
            {
                XmlXtraSerializer serializer = new XmlXtraSerializer();
                using (MemoryStream ms = new MemoryStream())
                {
                    serializer.SerializeObject(value, ms, STR_MyApp);
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        // Serialization leaves the position at the end, so the stream is rewound
                        // before reading it back as text.
                        ms.Seek(0, SeekOrigin.Begin);
                        storageValue = sr.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                var log = this.Log();
                log.Error(string.Format("Can't convert value '{0}' to storage type '{1}'.", value, this.StorageType), ex);
            }

            return storageValue;
        }

        public override Type StorageType
        {
            get { return typeof(string); }
        }
    }
}
