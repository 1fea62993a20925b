/*
 * Reads a named column from a SqlDataReader as type T, returning default(T) instead of converting
 * when the column holds DBNull, e.g. 0 for int or null for string.
 */
using System.Data.SqlClient;

namespace Lorsanix.Database.SqlServer
{
    public static class SqlDataReaderExtensions
    {
        public static T GetValueOrDefault<T>(this SqlDataReader reader, string fieldName)
        {
            var result = default(T);

            var fieldIndex = reader.GetOrdinal(fieldName);
            if (fieldIndex >= 0 &&
                reader.IsDBNull(fieldIndex) == false)
            {
                result = reader.GetFieldValue<T>(fieldIndex);
            }

            return result;
        }
    }
}
