using System;

using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Converts a <see cref="System.Type"/>-value to a available format with XPO.
    /// </summary>
    public class TypeConverter : ValueConverter
    {
        /// <summary>
        /// Gets the type of the storage.
        /// </summary>
        /// <value>The type of the storage.</value>
        public override Type StorageType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// Converts from storage type.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The resolved <see cref="Type"/> or <c>null</c>.</returns>
        public override object ConvertFromStorageType(object value)
        {
            object result = null;
            try
            {
                // Empty text or an unknown type name gives null; Type.GetType returns null rather
                // than throwing for names it cannot resolve.
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    result = Type.GetType(value.ToString());
                }
            }
            catch (Exception error)
            {
                this.Log().Error($"Can't convert value '{value}' to System.Type.", error);
            }

            return result;
        }

        /// <summary>
        /// Converts to storage type.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The type name with its assembly name or <c>null</c>.</returns>
        public override object ConvertToStorageType(object value)
        {
            object result = null;
            try
            {
                Type type = value as Type;
                if (type != null)
                {
                    // Stored as "FullName, AssemblyName" without version, so the type still
                    // resolves after the assembly version changes, e.g. "System.String, mscorlib".
                    result = $"{type.FullName}, {type.Assembly.GetName().Name}";
                }
            }
            catch (Exception error)
            {
                this.Log().Error($"Can't convert value '{value}' to System.Type.", error);
            }

            return result;
        }
    }
}
