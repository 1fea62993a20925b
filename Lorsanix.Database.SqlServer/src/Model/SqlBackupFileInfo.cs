/*
 * Describes one file listed in a SQL Server backup, built from a data reader row by column name,
 * with flags telling whether the file holds data or log.
 */
using System;
using System.Data;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlBackupFileInfo
    {
        public string LogicalName { get; private set; }
        public string PhysicalName { get; private set; }
        public string Type { get; private set; }
        public string FileGroupName { get; private set; }

        /// <summary>
        /// Type is compared ignoring case, so "d" also counts. An empty Type makes both flags
        /// false.
        /// </summary>
        public bool IsDataFile => Type?.Equals("D", StringComparison.CurrentCultureIgnoreCase) ?? false;

        public bool IsLogFile => Type?.Equals("L", StringComparison.CurrentCultureIgnoreCase) ?? false;

        public static SqlBackupFileInfo Create(IDataReader reader)
        {
            // Reads one string column by name. A database NULL becomes an empty string, so no
            // property set by Create is ever null.
            string getValue(IDataReader dataReader, string field)
            {
                string result = string.Empty;
                int ordinal = reader.GetOrdinal(field);
                if (ordinal >= 0)
                {
                    result = reader.IsDBNull(ordinal) ? string.Empty : reader.GetString(ordinal);
                }

                return result;
            }

            return new SqlBackupFileInfo()
                {
                    LogicalName = getValue(reader, "LogicalName"),
                    PhysicalName = getValue(reader, "PhysicalName"),
                    Type = getValue(reader, "Type"),
                    FileGroupName = getValue(reader, "FileGroupName")
                };
        }
    }
}
