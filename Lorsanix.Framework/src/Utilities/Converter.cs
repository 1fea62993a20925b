using System;
using System.Collections.Specialized;
using System.Text;
using System.ComponentModel;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// Converts a value to a <see cref="Type"/>.
    /// </summary>
    public class Converter
    {
        /// <summary>
        /// Supports conversion of strings and <see cref="NameValueCollection"/>s to typed objects.
        /// <br/>
        /// When conversion cannot be handled by this, it will fallback to Convert.ChangeType()
        /// so for Ints: "34" to 34, "true" to true.
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <returns>The converted object</returns>
        public static T ChangeType<T>(object value)
        {
            // A null result unboxed to a value type T throws NullReferenceException.
            return (T)ChangeType(typeof(T), value);
        }

        public static object ChangeType(Type t, object value)
        {
            if (value == null)
            {
                return null;
            }

            try
            {
                Type type = value.GetType();

                if (type == t)
                {
                    return value;
                }

                var valueString = value.ToString();
                // A value whose text is empty converts to null.
                if (string.IsNullOrEmpty(valueString))
                {
                    return null;
                }

                // If no converter, then use the shared TypeConverter methods
                TypeConverter converter = TypeDescriptor.GetConverter(t);

                if (converter != null)
                {
                    // The TypeConverter is tried first. When it cannot convert, or throws (the
                    // error is logged), Convert.ChangeType is used instead.
                    if (converter.CanConvertFrom(type))
                    {
                        return converter.ConvertFrom(value);
                    }
                }
            }
            catch (Exception ex)
            {
                typeof(System.Convert).Log().Error(string.Format("Can't change value '{0}' to type '{1}'.", value, t), ex);
            }

            return ChangeTypeInternal(t, value);
        }
        
        public static void RegisterTypeConverter<T, TC>() where TC : TypeConverter
        {
            // Registration goes through TypeDescriptor and affects every lookup for T across the
            // process.
            TypeDescriptor.AddAttributes(typeof(T), new TypeConverterAttribute(typeof(TC)));
        }

        /// <summary>
        /// Supports conversion when the type conversion fails in the regular ways
        /// <br/>
        /// So Nullables work, "30.25" to (nullable) 30.25
        /// </summary>
        /// <param name="conversionType">The type to convert to</param>
        /// <param name="value">The string to parse</param>
        /// <returns></returns>
        private static object ChangeTypeInternal(Type conversionType, object value)
        {
            object result = value;

            if (value == null)
            {
                return result;
            }

            var valueString = value.ToString();
            if (string.IsNullOrEmpty(valueString))
            {
                return result;
            }

            if (conversionType == null)
            {
                throw new System.ArgumentNullException("conversionType");
            }

            // Nullable targets are unwrapped, so "30.25" converts to decimal? via decimal.
            if (conversionType.IsGenericType && conversionType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                if (value == null)
                {
                    return result;
                }

                NullableConverter nullableConverter = new NullableConverter(conversionType);
                conversionType = nullableConverter.UnderlyingType;
            }

            // Uses the current culture. A failure here is not caught and reaches the caller.
            result = System.Convert.ChangeType(value, conversionType);
            return result;
        }
    }
}
