/*
 * Queries a SQL Server instance to list databases, to sort them into master and tenant databases,
 * and to read their schema versions and files. It also builds T-SQL scripts that record a new
 * schema version. Query text lives in constants; some get names through string.Format with single
 * quotes doubled, others get values through AddParameter. A list query fills the info objects,
 * AddMasterDatabaseInfos or AddClientDatabaseInfos then add version and type from the Applications
 * or Tenants table of the connection's current database, and a files query attaches file rows by
 * database name. Several methods open a closed connection and some change its current database, so
 * callers share that connection state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Database.SqlServer.Model;
using Lorsanix.Database.TSql;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.TSql
{
   /// <summary>
   /// All members are static, so every call gets its connection from the caller or creates its own.
   /// </summary>
   public static class SqlHelper
   {
      /// <summary>
      /// The same name serves as a database extended property, as a MetaDatabaseInfo row name, and
      /// as a column in the Applications and Tenants tables.
      /// </summary>
      public const string ShemaVersionName = "SchemaVersion";
      /// <summary>
      /// GetLorsanixExtendedProperties reads this name through SqlGetLorsanixExtendedProperties,
      /// while GetMasterDatabaseNames uses the literal in its own query.
      /// </summary>
      public const string LorsanixDbTypeName = "LorsanixDbType";
      /// <summary>
      /// {0} is the database name placed inside brackets for USE, and {1} is the property name
      /// placed inside an N'' literal.
      /// </summary>
      const string SqlGetExtendedProperty = @"USE [{0}];
SELECT value FROM sys.extended_properties WHERE name = N'{1}';";

      /// <summary>
      /// Both property names are joined in when the constant is compiled, so only {0}, the database
      /// name for USE, is left to fill.
      /// </summary>
      private const string SqlGetLorsanixExtendedProperties = @"USE [{0}];
SELECT name, value FROM sys.extended_properties WHERE name IN (N'" + ShemaVersionName + @"', N'" + LorsanixDbTypeName + @"');";

      /// <summary>
      /// Reads the Tenants table of whatever database the connection is in, which gives one tenant
      /// database name per row.
      /// </summary>
      private const string SqlSelectClients = "SELECT DatabaseName FROM [MasterMainData].[Tenants]";

      /// <summary>
      /// {0} takes a comma-separated list of N'…' literals. The join to master_files gives one row
      /// per file, so the query groups by name and SUM(size*8) turns 8-KB pages into KB. For
      /// example, a 1000-page data file and a 128-page log give (1000+128)*8 = 9024 KB. LastBackup
      /// falls back to the create date when msdb has no backup for the name.
      /// </summary>
      private const string SqlGetDatabaseInfosWithFilter = @"
SELECT 
   T1.Name as DatabaseName, 
   MAX(T1.database_id) as Id,
   MAX(T1.create_date) as CreateDate,
   LastBackup = COALESCE(
      (
         Select MAX(T2.backup_finish_date) from msdb.dbo.backupset as T2 
         where T2.database_name = T1.Name
         group by T2.database_name
      ), 
      MAX(T1.create_date)),
   SUM(size*8) as SizeKB,
   MAX(T1.state_desc) as Status
FROM sys.databases T1 
   LEFT OUTER JOIN sys.master_files T3 On
      T3.database_id = T1.database_id
WHERE T1.Name IN ({0})
GROUP BY T1.Name
ORDER BY T1.Name
";

      /// <summary>
      /// This query has the same columns as SqlGetDatabaseInfosWithFilter but no name filter, so it
      /// returns every database on the instance, system databases included.
      /// </summary>
      const string SqlGetDatabaseInfos = @"
SELECT 
   T1.Name as DatabaseName, 
   MAX(T1.database_id) as Id,
   MAX(T1.create_date) as CreateDate,
   LastBackup = COALESCE(
      (
         Select MAX(T2.backup_finish_date) from msdb.dbo.backupset as T2 
         where T2.database_name = T1.Name
         group by T2.database_name
      ), 
      MAX(T1.create_date)),
   SUM(size*8) as SizeKB,
   MAX(T1.state_desc) as Status
FROM sys.databases T1 
   LEFT OUTER JOIN sys.master_files T3 On
      T3.database_id = T1.database_id
GROUP BY T1.Name
ORDER BY T1.Name
";

      /// <summary>
      /// The query returns one row per file rather than grouping. A file type outside 0 to 2 gets a
      /// NULL Type, and a database with no master_files row still appears, with NULL file columns.
      /// </summary>
      const string SqlGetDatabaseFiles = @"
SELECT 
   T1.Name as DatabaseName, 
   T2.physical_name as [File],
   (T2.size*8) as SizeKB,
   [Type] = CASE T2.type
      WHEN 0 THEN 'Data'
      WHEN 1 THEN 'Log'
      WHEN 2 Then 'File-Stream'
      END
FROM sys.databases T1 LEFT OUTER JOIN sys.master_files T2 On
      T2.database_id = T1.database_id
WHERE T1.Name IN ({0})";

      /// <summary>
      /// The IF checks that the SchemaVersion column exists before the SELECT runs. Without the
      /// column there is no result set, so reader.Read is false and the caller uses its default
      /// version.
      /// </summary>
      const string SqlGetMasterDatabaseInfos = @"
IF Exists(select * from sys.columns where Name = N'" + ShemaVersionName + @"'   
            and Object_ID = Object_ID(N'MasterMainData.Applications')) 
BEGIN 
   SELECT [Id],[Name],[" + ShemaVersionName + @"]
   FROM [MasterMainData].[Applications]
   WHERE ID = N'{0}'
END";

      /// <summary>
      /// This is the same column-existence guard as the Applications query, applied to Tenants and
      /// matched on DatabaseName. It also returns the TenantType and Id columns that
      /// AddClientDatabaseInfos reads.
      /// </summary>
      const string SqlGetClientDatabaseInfos = @"
IF Exists(select * from sys.columns where Name = N'" + ShemaVersionName + @"'   
            and Object_ID = Object_ID(N'MasterMainData.Tenants')) 
BEGIN 
   SELECT [Id],[Name],[DatabaseName],[TenantType],[" + ShemaVersionName + @"]
   FROM [MasterMainData].[Tenants]
   WHERE [DatabaseName] = N'{0}'
END";

      /// <summary>
      /// This is an upsert keyed on Name: {0} is the name and {1} is the value. A new row gets its
      /// Id from NEWID().
      /// </summary>
      const string SqlMetadatabaseVersionInfoUpdateCommandText =
@"
IF EXISTS (SELECT Id FROM MetaDatabaseInfo WHERE Name = N'{0}')
   UPDATE MetaDatabaseInfo SET [Value] = N'{1}' WHERE Name = N'{0}'
ELSE
   INSERT INTO MetaDatabaseInfo (Id, Name, Value) VALUES (NEWID(), N'{0}', N'{1}')";

      /// <summary>
      /// This is an upsert of a database-level extended property in the current database. It
      /// updates the property when one exists with that name and adds it otherwise.
      /// </summary>
      const string SqlExtendedPropertiesInsertUpdateCommandText =
@"
IF EXISTS (SELECT name FROM sys.extended_properties WHERE class_desc = N'DATABASE' AND name = N'{0}')
   EXEC sys.sp_updateextendedproperty @name = N'{0}', @value = N'{1}'
ELSE
   EXEC sys.sp_addextendedproperty @name = N'{0}', @value = N'{1}'";

      /// <summary>
      /// The column name comes from ShemaVersionName when compiled. {0} is the application id and
      /// {1} is the version text.
      /// </summary>
      const string SqlUpdateApplicationSchemaVersionCommandText =
@"UPDATE [MasterMainData].[Applications] SET " +
ShemaVersionName + @" = N'{1}' WHERE Id = N'{0}'";

      const string SqlUpdateClientSchemaVersionCommandText =
@"UPDATE [MasterMainData].[Tenants] SET " +
ShemaVersionName + @" = N'{1}' WHERE DatabaseName = N'{0}'";

      /// <summary>
      /// Every name/value pair of the current database's MetaDatabaseInfo table is read.
      /// GetMetaDatabaseVersionInfo loads them into a dictionary.
      /// </summary>
      const string SqlGetMetaDatabaseValues = "SELECT Name, Value FROM MetaDatabaseInfo";

      /// <summary>
      /// database_id 1 with file_id 1 selects the primary data file of master. The length
      /// CHARINDEX-2 also drops the separator: for C:\Data\master.mdf, CHARINDEX gives 9 and the
      /// length is 7, which yields C:\Data.
      /// </summary>
      const string SqlGetMasterDatabaseFileDirectory = @"
SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 2) 
FROM master.sys.master_files 
WHERE database_id = 1 AND file_id = 1
";

      /// <summary>
      /// Uses the master..sysdatabases view; names come back sorted, and GetDatabaseNames then
      /// removes the excluded ones.
      /// </summary>
      const string SqlSelectDatabaseNames = "select name from master..sysdatabases order by name";

      /// <summary>
      /// GetDatabaseNames compares against these names with a case-insensitive comparer, so a name
      /// such as MASTER is also removed.
      /// </summary>
      static IEnumerable<string> excludedDbNames = new string[] { "master", "tempdb", "model", "msdb" };

      /// <summary>
      /// Returns the default when the column is absent (GetOrdinal throws and the catch swallows
      /// it), when the value is NULL, or when it is not a string. For example, a NULL SchemaVersion
      /// with default 12 gives 12.
      /// </summary>
      static Func<IDataReader, string, int, int> getVersion = (reader, fieldName, defaultVersion) =>
      {
         int version = defaultVersion;
         try
         {
            var ordinal = reader.GetOrdinal(fieldName);
            if ((ordinal >= 0) && !reader.IsDBNull(ordinal))
            {
               version = VersionConverter.ToVersion(reader.GetString(ordinal));
            }
         }
         catch { }
         return version;
      };

      /// <summary>
      /// The integer is cast to DatabaseType with no range check, so any stored number becomes a
      /// DatabaseType value. A missing column, a NULL, or a non-int value keeps the default.
      /// </summary>
      static Func<IDataReader, string, DatabaseType, DatabaseType> getDbType = (reader, fieldName, defaultType) =>
      {
         DatabaseType databaseType = defaultType;
         try
         {
            var ordinal = reader.GetOrdinal(fieldName);
            if (!reader.IsDBNull(ordinal))
            {
               databaseType = (DatabaseType)reader.GetInt32(ordinal);
            }
         }
         catch { }
         return databaseType;
      };

      /// <summary>
      /// This follows the same fallback pattern for a Guid column. A missing column, a NULL, or a
      /// value that is not a Guid leaves defaultValue.
      /// </summary>
      static Func<IDataReader, string, Guid, Guid> getGuid = (reader, fieldName, defaultValue) =>
      {
         Guid value = defaultValue;
         try
         {
            var ordinal = reader.GetOrdinal(fieldName);
            if (!reader.IsDBNull(ordinal))
            {
               value = reader.GetGuid(ordinal);
            }
         }
         catch { }
         return value;
      };

      /// <summary>
      /// A null value is sent as an empty string, so the parameter always has a string value.
      /// </summary>
      static void AddParameter(IDbCommand cmd, string name, string value)
      {
         var parameter = cmd.CreateParameter();
         parameter.ParameterName = name;
         parameter.Value = value ?? string.Empty;
         cmd.Parameters.Add(parameter);
      }

      /// <summary>
      /// Builds "&lt;database&gt;.mdf" and puts it in the instance's default data path. It tries
      /// the server property first and falls back to the registry when the property is blank. With
      /// no directory at all, the bare file name comes back. For example, Sales with D:\SqlData
      /// gives D:\SqlData\Sales.mdf.
      /// </summary>
      static string GetDatabaseFile(IDbConnection connection, string database)
      {
         string databaseFileName = database + ".mdf";
         string result = databaseFileName;
         string directory = GetServerProperty(connection, "InstanceDefaultDataPath"); // SQL-Server 2012 +
         if (string.IsNullOrWhiteSpace(directory))
         {  // SQL-Server 2008 / 2008R2
            directory = SqlHelper.GetRegistryValue(connection, @"Software\Microsoft\MSSQLServer\MSSQLServer",
               "DefaultData", "HKEY_LOCAL_MACHINE");
         }
         if (!string.IsNullOrEmpty(directory))
         {
            result = Path.Combine(directory, databaseFileName);
         }
         return result;
      }

      /// <summary>
      /// This builds "&lt;database&gt;_log.ldf" the same way as GetDatabaseFile, using the default
      /// log path from the server property and then the registry value.
      /// </summary>
      static string GetDatabaseLogFile(IDbConnection connection, string database)
      {
         string databaseFileName = database + "_log.ldf";
         string result = databaseFileName;
         string directory = GetServerProperty(connection, "InstanceDefaultLogPath"); // SQL-Server 2012 +
         if (string.IsNullOrWhiteSpace(directory))
         {  // SQL-Server 2008 / 2008R2
            directory = GetRegistryValue(connection, @"Software\Microsoft\MSSQLServer\MSSQLServer", "DefaultLog", "HKEY_LOCAL_MACHINE");
         }
         if (!string.IsNullOrEmpty(directory))
         {
            result = Path.Combine(directory, databaseFileName);
         }
         return result;
      }

      /// <summary>
      /// Any failure is logged and the method returns the names read so far, which may be none,
      /// instead of throwing.
      /// </summary>
      static IEnumerable<string> GetClientDatabaseNames(IDbConnection masterDatabaseConnection)
      {
         var names = new List<string>();
         try
         {
            using (var cmd = masterDatabaseConnection.CreateCommand())
            {
               cmd.CommandText = SqlSelectClients;
               using (var reader = cmd.ExecuteReader())
               {
                  while (reader.Read())
                  {
                     names.Add(reader[0].ToString());
                  }
               }
            }
         }
         catch (Exception ex)
         {
            typeof(SqlHelper).Log().Error("Error while enumerating client database names.", ex);
         }

         return names;
      }

      /// <summary>
      /// The version comes from the Applications row whose Id is the current ApplicationId, in the
      /// connection's current database. No row, no SchemaVersion column, or any error all give
      /// version 12.
      /// </summary>
      static void AddMasterDatabaseInfos(IDbConnection masterDatabaseConnection, SqlMasterDatabaseInfo masterDabaseInfo)
      {
         try
         {
            using (var cmd = masterDatabaseConnection.CreateCommand())
            {
               cmd.CommandText =
                  string.Format(SqlGetMasterDatabaseInfos, ApplContext.Instance.ApplicationId);
               using (var reader = cmd.ExecuteReader())
               {
                  if (reader.Read())
                  {
                     var shemaVersion = getVersion(reader, ShemaVersionName, 12);
                     masterDabaseInfo.SetVersion(shemaVersion);
                  }
                  else
                  {
                     masterDabaseInfo.SetVersion(12);
                  }
               }
            }
         }
         catch (Exception)
         {
            masterDabaseInfo.SetVersion(12);
         }
      }

      /// <summary>
      /// The name is put in the query with its single quotes doubled. Any failure, including a
      /// missing Tenants table, gives version 13 and type Client and leaves the client id as it
      /// was.
      /// </summary>
      static void AddClientDatabaseInfos(IDbConnection masterDatabaseConnection, SqlDatabaseInfo clientDatabaseInfo)
      {
         try
         {
            using (var cmd = masterDatabaseConnection.CreateCommand())
            {
               cmd.CommandText =
                  string.Format(SqlGetClientDatabaseInfos, clientDatabaseInfo.Name?.Replace("'", "''"));
               using (var reader = cmd.ExecuteReader())
               {
                  if (reader.Read())
                  {
                     // Tenant databases default to version 13 and type Client. The client id stays
                     // at its previous value unless a row is found.
                     var defaultClientVersion = 13;
                     var shemaVersion = getVersion(reader, ShemaVersionName, defaultClientVersion);
                     clientDatabaseInfo.SetVersion(shemaVersion);
                     var databaseType = getDbType(reader, "TenantType", DatabaseType.Client);
                     clientDatabaseInfo.SetDatabaseType(databaseType);
                     var id = getGuid(reader, "Id", Guid.Empty);
                     clientDatabaseInfo.SetClientId(id);
                  }
                  else
                  {
                     clientDatabaseInfo.SetVersion(13);
                     clientDatabaseInfo.SetDatabaseType(DatabaseType.Client);
                  }
               }
            }
         }
         catch (Exception)
         {
            clientDatabaseInfo.SetVersion(13);
            clientDatabaseInfo.SetDatabaseType(DatabaseType.Client);
         }
      }

      /// <summary>
      /// Opens the connection if it is closed and leaves it open. xp_instance_regread returns at
      /// most one row, and this reads its Data value. No row, or a NULL Data, gives an empty
      /// string.
      /// </summary>
      public static string GetRegistryValue(IDbConnection connection, string registryKey, string registryValue,
         string registryHive = "HKEY_LOCAL_MACHINE")
      {
         string value = string.Empty;
         if (connection.State != ConnectionState.Open)
         {
            connection.Open();
         }
         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = "EXECUTE [master].dbo.xp_instance_regread @registryHive, @registryKey, @registryValue";
            AddParameter(cmd, "@registryHive", registryHive);
            AddParameter(cmd, "@registryKey", registryKey);
            AddParameter(cmd, "@registryValue", registryValue);
            using (var reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
            {
               if (reader.Read())
               {
                  int ordinal = reader.GetOrdinal("Data");
                  if (!reader.IsDBNull(ordinal))
                  {
                     value = reader.GetString(1);
                  }
               }
            }
         }
         return value;
      }

      /// <summary>
      /// Opens a closed connection. serverproperty returns NULL for a property the server does not
      /// know. Callers test the result with IsNullOrWhiteSpace or IsNullOrEmpty, so both null and
      /// empty count as absent.
      /// </summary>
      public static string GetServerProperty(IDbConnection connection, string propertyName)
      {
         string value = string.Empty;
         if (connection.State != ConnectionState.Open)
         {
            connection.Open();
         }

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = "select serverproperty(@propertyName)";
            AddParameter(cmd, "@propertyName", propertyName);
            value = cmd.ExecuteScalar()?.ToString();
         }

         return value;
      }

      /// <summary>
      /// This is an iterator, so nothing runs, not even the Open call, until enumeration starts.
      /// The command and reader stay open until enumeration ends or the enumerator is disposed.
      /// Each row of RESTORE FILELISTONLY becomes one SqlBackupFileInfo.
      /// </summary>
      public static IEnumerable<SqlBackupFileInfo> GetSqlBackupFiles(IDbConnection connection, string backupFile)
      {
         if (connection.State != ConnectionState.Open)
         {
            connection.Open();
         }

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = "RESTORE FILELISTONLY FROM DISK = @backupFile";
            AddParameter(cmd, "@backupFile", backupFile);
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  yield return SqlBackupFileInfo.Create(reader);
               }
            }
         }
      }

      /// <summary>
      /// Checks the path that GetDatabaseFile computes, that is the default data folder plus
      /// "&lt;name&gt;.mdf", not a file that an existing database actually uses.
      /// </summary>
      public static bool DatabaseFileExists(IDbConnection connection, string databaseName)
      {
         bool result = false;
         using (var fileManager = new SqlServerFileManager(connection))
         {
            string databaseFileName = GetDatabaseFile(connection, databaseName);
            result = fileManager.FileExists(databaseFileName);
         }
         return result;
      }

      /// <summary>
      /// This checks the computed default log path, "&lt;name&gt;_log.ldf", through the file
      /// manager. The manager is disposed before the method returns.
      /// </summary>
      public static bool DatabaseLogFileExists(IDbConnection connection, string databaseName)
      {
         bool result = false;
         using (var fileManager = new SqlServerFileManager(connection))
         {
            string databaseFileName = GetDatabaseLogFile(connection, databaseName);
            result = fileManager.FileExists(databaseFileName);
         }
         return result;
      }

      /// <summary>
      /// The Lorsanix marks of a database (schema version and database type, by property name); a
      /// database without them gives none.
      /// </summary>
      public static IDictionary<string, string> GetLorsanixExtendedProperties(IDbConnection connection, string databaseName)
      {
         var properties = new Dictionary<string, string>();
         using (var cmd = connection.CreateCommand())
         {
            // The USE in this batch also leaves the session on databaseName after it runs, so the
            // connection's current database changes.
            cmd.CommandText = string.Format(SqlGetLorsanixExtendedProperties, databaseName);
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  // If a property name comes back twice, the later value overwrites the earlier
                  // one. Values are sql_variant and are stored as their ToString text.
                  properties[reader.GetString(0)] = reader.GetValue(1).ToString();
               }
            }
         }
         return properties;
      }

      /// <summary>
      /// COUNT(*) with a parameter; the name comparison follows the server's collation.
      /// </summary>
      public static bool IsDatabaseNameAlreadyInUse(IDbConnection connection, string databaseName)
      {
         bool result = false;
         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = "select COUNT(*) from sys.databases where name = @databaseName";
            AddParameter(cmd, "@databaseName", databaseName);
            result = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
         }
         return result;
      }

      /// <summary>
      /// Starts with an info built from the name alone and replaces it with the sys.databases row
      /// if the database exists. The version lookup uses the Applications table of the connection's
      /// current database, so the connection must already be in that master database. The type is
      /// then forced to Master, and the file rows are attached.
      /// </summary>
      public static IMasterDatabaseInfo GetMasterDatabaseInfo(this IDbConnection connection, ServerInfo serverInfo, string databaseName)
      {
         SqlMasterDatabaseInfo dbInfo = new SqlMasterDatabaseInfo(serverInfo, databaseName);
         using (var cmd = connection.CreateCommand())
         {
            // The inner Format builds the IN list item: O'Neil becomes N'O''Neil'.
            cmd.CommandText = string.Format(SqlGetDatabaseInfosWithFilter, string.Format("N'{0}'", databaseName?.Replace("'", "''")));
            using (var reader = cmd.ExecuteReader())
            {
               if (reader.Read())
               {
                  dbInfo = SqlMasterDatabaseInfo.CreateMasterFromReader(reader, serverInfo);
               }
            }
         }
         AddMasterDatabaseInfos(connection, dbInfo);
         dbInfo.SetDatabaseType(DatabaseType.Master);

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = string.Format(SqlGetDatabaseFiles, string.Format("N'{0}'", databaseName?.Replace("'", "''")));
            var files = new List<DatabaseFileBase>();
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  files.Add(SqlDatabaseFile.CreateFromReader(reader));
               }
            }
            dbInfo.SetDabaseFiles(files);
         }

         return dbInfo;
      }

      /// <summary>
      /// When sys.databases has no row for the name, the method returns null without running the
      /// tenant lookup or the file query. Otherwise it reads version, type and id from the Tenants
      /// table of the connection's current database.
      /// </summary>
      public static IClientDatabaseInfo GetClientDatabaseInfo(this IDbConnection connection, ServerInfo serverInfo,
         string databaseName, IMasterDatabaseInfo masterDatabase)
      {
         SqlClientDatabaseInfo dbInfo = null;
         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = string.Format(SqlGetDatabaseInfosWithFilter, string.Format("N'{0}'", databaseName?.Replace("'", "''")));
            using (var reader = cmd.ExecuteReader())
            {
               if (reader.Read())
               {
                  dbInfo = SqlClientDatabaseInfo.CreateFromReader(reader, serverInfo, masterDatabase);
               }
            }
         }

         if (dbInfo == null)
         {
            return null;
         }

         AddClientDatabaseInfos(connection, dbInfo);

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = string.Format(SqlGetDatabaseFiles, string.Format("N'{0}'", databaseName?.Replace("'", "''")));
            var files = new List<DatabaseFileBase>();
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  files.Add(SqlDatabaseFile.CreateFromReader(reader));
               }
            }
            dbInfo.SetDabaseFiles(files);
         }

         return dbInfo;
      }

      /// <summary>
      /// When no names are given, they come from the Tenants table of the current database. Infos
      /// are created only for names that sys.databases knows. Each info then gets its tenant data,
      /// and every file row is fetched in one query and split up by name.
      /// </summary>
      public static IEnumerable<IClientDatabaseInfo> GetClientDatabases(IDbConnection connection, ServerInfo serverInfo,
         IMasterDatabaseInfo masterDatabase, IEnumerable<string> databaseNames = null)
      {
         var dbInfos = new List<SqlClientDatabaseInfo>();

         if (databaseNames == null)
         {
            databaseNames = GetClientDatabaseNames(connection);
         }

         // Returning early also keeps the IN list from being empty, since "IN ()" is not valid
         // T-SQL.
         if (!databaseNames.Any())
         {
            return dbInfos;
         }

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = string.Format(SqlGetDatabaseInfosWithFilter,
               string.Join(", ", databaseNames.Select(x => string.Format("N'{0}'", x?.Replace("'", "''")))));
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  dbInfos.Add(SqlClientDatabaseInfo.CreateFromReader(reader, serverInfo, masterDatabase));
               }
            }
         }

         // One lookup per database against the Tenants table of the current database. A database
         // with no Tenants row gets version 13 and type Client.
         foreach (var dbInfo in dbInfos)
         {
            AddClientDatabaseInfos(connection, dbInfo);
         }

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = string.Format(SqlGetDatabaseFiles,
               string.Join(", ", databaseNames.Select(x => string.Format("N'{0}'", x?.Replace("'", "''")))));
            var files = new List<DatabaseFileBase>();
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  files.Add(SqlDatabaseFile.CreateFromReader(reader));
               }
            }
            // The file list is built once and then filtered for each info, using ordinal string
            // equality on the database name.
            dbInfos.ForEach(databaseInfo => databaseInfo.SetDabaseFiles(files.Where(file => file.DatabaseName.Equals(databaseInfo.Name))));
         }

         return dbInfos;
      }

      /// <summary>
      /// Covers every database on the instance, including system ones. Each one goes through the
      /// tenant lookup, so a database without a Tenants row is reported as version 13, type Client.
      /// </summary>
      public static IEnumerable<IDatabaseInfo> GetDatabases(IDbConnection connection, ServerInfo serverInfo)
      {
         var dbInfos = new List<SqlDatabaseInfo>();

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = SqlGetDatabaseInfos;
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  dbInfos.Add(SqlDatabaseInfo.CreateFromReader(reader, serverInfo));
               }
            }
         }

         foreach (var dbInfo in dbInfos)
         {
            AddClientDatabaseInfos(connection, dbInfo);
         }

         using (var cmd = connection.CreateCommand())
         {
            cmd.CommandText = string.Format(SqlGetDatabaseFiles,
               string.Join(", ", dbInfos.Select(x => string.Format("N'{0}'", x.Name?.Replace("'", "''")))));
            var files = new List<DatabaseFileBase>();
            using (var reader = cmd.ExecuteReader())
            {
               while (reader.Read())
               {
                  files.Add(SqlDatabaseFile.CreateFromReader(reader));
               }
            }
            dbInfos.ForEach(databaseInfo => databaseInfo.SetDabaseFiles(files.Where(file => file.DatabaseName.Equals(databaseInfo.Name))));
         }

         return dbInfos;
      }

      /// <summary>
      /// Each ChangeDatabase moves the shared connection for good, so after the loop it is left in
      /// the last master database found.
      /// </summary>
      public static IEnumerable<IMasterDatabaseInfo> GetMasterDatabases(IDbConnection connection, ServerInfo serverInfo)
      {
         var databaseInfos = new List<IMasterDatabaseInfo>();

         // A master database is any non-system database whose LorsanixDbType extended property
         // equals "Master", compared case-insensitively. Each match is then queried on its own.
         var names = GetMasterDatabaseNames(connection);
         foreach (var name in names)
         {
            // The version is read from the Applications table of the current database, so the
            // connection moves to each master database before it is queried.
            connection.ChangeDatabase(name);
            var database = GetMasterDatabaseInfo(connection, serverInfo, name);
            databaseInfos.Add(database);
         }

         return databaseInfos;
      }

      /// <summary>
      /// With all arguments left at default, fn_listextendedproperty lists the database-level
      /// properties of the database that USE selects.
      /// </summary>
      private const string SqlGetLorsanixDbType_asScalarValue = @"use [{0}];
SELECT value FROM fn_listextendedproperty(default, default, default, default, default, default, default) where name = 'LorsanixDbType';";

      /// <summary>
      /// Scans every non-system database for a LorsanixDbType value of "Master", compared
      /// case-insensitively in the current culture. Each query's USE moves the connection into the
      /// database being checked. An error stops the scan, is logged, and the names found so far are
      /// returned.
      /// </summary>
      public static IEnumerable<string> GetMasterDatabaseNames(IDbConnection con)
      {
         List<string> names = new List<string>();
         try
         {
            var dbnames = GetDatabaseNames(con);
            if (con.State != ConnectionState.Open)
            {
               con.Open();
            }

            foreach (var dbname in dbnames)
            {
               using (var cmd = con.CreateCommand())
               {
                  cmd.CommandType = CommandType.Text;
                  // A ']' in a database name is doubled so the bracketed identifier in USE stays
                  // intact.
                  cmd.CommandText = string.Format(SqlGetLorsanixDbType_asScalarValue, dbname.Replace("]", "]]"));
                  // ExecuteScalar returns null when the database has no such property, and that
                  // database is skipped.
                  var val = cmd.ExecuteScalar();
                  if (val != null)
                  {
                     if (val.ToString().Equals("Master", StringComparison.CurrentCultureIgnoreCase))
                     {
                        names.Add(dbname);
                     }
                  }
               }
            }
         }
         catch (Exception ex)
         {
            typeof(SqlHelper).Log().Error("Error while enumerating 'myLORSANIX.Auftragsverwaltung' Master database names.", ex);
         }

         return names;
      }

      /// <summary>
      /// Opens a closed connection and reads all database names, then removes the system names.
      /// Errors are logged, and the list as it stood is returned.
      /// </summary>
      static IEnumerable<string> GetDatabaseNames(IDbConnection con)
      {
         List<string> names = new List<string>();
         try
         {
            if (con.State != ConnectionState.Open)
            {
               con.Open();
            }
            using (var cmd = con.CreateCommand())
            {
               cmd.CommandType = CommandType.Text;
               cmd.CommandText = SqlSelectDatabaseNames;
               using (var reader = cmd.ExecuteReader())
               {
                  while (reader.Read())
                  {
                     names.Add(reader.GetString(0));
                  }
               }
            }
            names = names.Where(dbname => !excludedDbNames.Contains(dbname, StringComparer.CurrentCultureIgnoreCase)).ToList();
         }
         catch (Exception ex)
         {
            typeof(SqlHelper).Log().Error("Error while enumerating database names.", ex);
         }

         return names;
      }

      public static IEnumerable<IClientDatabaseInfo> GetClientDatabases(IDbConnection connection,
         ServerInfo serverInfo)
      {
         return new List<SqlClientDatabaseInfo>();
      }

      /// <summary>
      /// Does nothing for null or master databases. Otherwise it opens its own connection from the
      /// database's server and fetches the unregister script for the expected master version. The
      /// script runs with the client name in {0}, inside a transaction that is rolled back and
      /// rethrown on failure.
      /// </summary>
      public static void RemoveClientEntriesFromMasterDatabase(IDatabaseInfo clientDatabase)
      {
         if (clientDatabase == null || clientDatabase.IsMaster) return;

         string cmdTxt;
         using (var con = clientDatabase.Server.CreateConnection())
         {
            con.Open();

            var tran = con.BeginTransaction();
            try
            {
               var maintenance = new Migrations.Maintenance.MasterMaintenanceScriptRepository();
               var maintenanceMasterMap = maintenance.GetMasterMaintenanceScripts(ApplContext.Instance.ExpectedMasterDatabaseVersion);
               cmdTxt = maintenanceMasterMap.UnregisterClientScript.Script;
               // The first argument is a description of the script; the client name is formatted
               // into the script text as it is.
               var sqlScript = SqlScript.Create("Remove Client '" + clientDatabase.Name + "' from Master-DB.",
                  string.Format(cmdTxt, clientDatabase.Name));
               using (var cmd = con.CreateCommand())
               {
                  cmd.Transaction = tran;
                  cmd.CommandText = sqlScript.Script;
                  cmd.ExecuteNonQuery();
               }

               tran.Commit();
            }
            catch (Exception)
            {
               tran.Rollback();
               throw;
            }
         }
      }

      /// <summary>
      /// Builds one batch of three statements for the current database: the extended property, the
      /// MetaDatabaseInfo row, and the Applications row for applicationId. All three use the
      /// Version text from VersionConverter.
      /// </summary>
      public static string GetMasterDatabaseVersionUpdateCommand(Guid applicationId, int version)
      {
         var builder = new StringBuilder();
         Version shemaVersion = VersionConverter.ToVersion(version);

         builder.AppendLine(string.Format(
            SqlExtendedPropertiesInsertUpdateCommandText, ShemaVersionName, shemaVersion));
         builder.AppendLine(string.Format(
            SqlMetadatabaseVersionInfoUpdateCommandText, ShemaVersionName, shemaVersion));
         builder.AppendLine(string.Format(
            SqlUpdateApplicationSchemaVersionCommandText, applicationId, shemaVersion));

         return builder.ToString();
      }

      /// <summary>
      /// This builds only the extended-property and MetaDatabaseInfo upserts. The batch is meant to
      /// run inside the tenant database itself.
      /// </summary>
      public static string GetClientDatabaseVersionUpdateCommand(int version)
      {
         var builder = new StringBuilder();
         Version shemaVersion = VersionConverter.ToVersion(version);

         builder.AppendLine(string.Format(
            SqlExtendedPropertiesInsertUpdateCommandText, ShemaVersionName, shemaVersion));
         builder.AppendLine(string.Format(
            SqlMetadatabaseVersionInfoUpdateCommandText, ShemaVersionName, shemaVersion));

         return builder.ToString();
      }

      /// <summary>
      /// This batch targets the Tenants row of the named database, so it runs where that table is.
      /// The quotes in the name are doubled.
      /// </summary>
      public static string GetClientDatabaseVersionUpdateCommandOnMasterDatabase(string clientDatabaseName, int version)
      {
         var builder = new StringBuilder();
         Version shemaVersion = VersionConverter.ToVersion(version);

         builder.AppendLine(string.Format(
            SqlUpdateClientSchemaVersionCommandText, clientDatabaseName?.Replace("'", "''"), shemaVersion));

         return builder.ToString();
      }

      /// <summary>
      /// A null database, a failing query (for example a missing MetaDatabaseInfo table), or two
      /// rows with the same Name all give values built from null. Dictionary.Add throws on a
      /// duplicate name, and the catch handles it. Errors while opening the connection or changing
      /// database are not caught.
      /// </summary>
      public static MetaDatabaseValues GetMetaDatabaseVersionInfo(IDatabaseInfo database)
      {
         MetaDatabaseValues dbInfo = null;
         if (database == null)
         {
            return new MetaDatabaseValues(null);
         }

         using (var con = database.Server.CreateConnection())
         {
            con.Open();
            con.ChangeDatabase(database.Name);
            try
            {
               using (var cmd = con.CreateCommand())
               {
                  cmd.CommandText = SqlGetMetaDatabaseValues;
                  using (var reader = cmd.ExecuteReader())
                  {
                     var values = new Dictionary<string, object>();
                     while (reader.Read())
                     {
                        values.Add(reader.GetString(0), !reader.IsDBNull(1) ? reader.GetValue(1) : null);
                     }
                     dbInfo = new MetaDatabaseValues(values);
                  }
               }
            }
            catch (Exception)
            {
               dbInfo = new MetaDatabaseValues(null);
            }
         }

         return dbInfo;
      }

      /// <summary>
      /// This returns only the MetaDatabaseInfo upsert for the given version, with no
      /// extended-property or Applications statement.
      /// </summary>
      public static string GetMetaDatabaseInfoInsertUpdateCommand(int version)
      {
         var builder = new StringBuilder();
         string shemaVersionName = ShemaVersionName;
         Version shemaVersion = VersionConverter.ToVersion(version);

         builder.AppendLine(string.Format(SqlMetadatabaseVersionInfoUpdateCommandText, shemaVersionName, shemaVersion));

         return builder.ToString();
      }
   }
}
