/*
 * Builds a database file entry from a reader row read by position: database name, file name, size
 * converted to decimal, and file type.
 */
using System;
using System.Data;

using Lorsanix.Database.Model;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlDatabaseFile : DatabaseFileBase
    {
        internal static SqlDatabaseFile CreateFromReader(IDataReader reader)
        {
            var databaseName = reader.GetString(0);
            var fileName = reader.GetString(1);
            var size = Convert.ToDecimal(reader.GetValue(2));
            var type = reader.GetString(3);

            return new SqlDatabaseFile {DatabaseName = databaseName, File = fileName, Size = size, Type = type};
        }
    }
}
