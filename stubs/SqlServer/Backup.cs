// Stand-in for Microsoft SQL Server: BACKUP DATABASE and RESTORE as copies of the SQLite database file into a backup media file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
   sealed partial class Batch
   {
      // A backup media file is a SQLite file holding one row per backup set (with the database file's bytes) and its file list.
      const string MediaSchema = @"
CREATE TABLE IF NOT EXISTS backupsets (position INTEGER PRIMARY KEY, name TEXT, description TEXT, database_name TEXT, database_creation_date TEXT,
  backup_start_date TEXT, backup_finish_date TEXT, backup_size INTEGER, user_name TEXT, server_name TEXT, machine_name TEXT,
  backup_set_guid TEXT, family_guid TEXT, binding_id TEXT, recovery_fork_id TEXT, content BLOB);
CREATE TABLE IF NOT EXISTS backupfiles (position INTEGER, file_id INTEGER, logical_name TEXT, physical_name TEXT, type TEXT, size INTEGER);";

      static SqliteConnection OpenMedia(string file, bool create, string statement)
      {
         bool exists = File.Exists(file);
         if (!exists && !create)
            throw new SqlError(3201, $"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).") { Next = new SqlError(3013, $"{statement} is terminating abnormally.") };
         if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
            throw new SqlError(3201, $"Cannot open backup device '{file}'. Operating system error 3(The system cannot find the path specified.).") { Next = new SqlError(3013, $"{statement} is terminating abnormally.") };
         var c = new SqliteConnection($"Data Source={file};Pooling=False");
         try
         {
            c.Open();
            if (exists && Server.Scalar(c, "SELECT COUNT(*) FROM sqlite_master WHERE name = 'backupsets'") is long n && n == 0 && !create) throw new SqliteException("not a backup", 26);
            Server.Exec(c, MediaSchema);
            return c;
         }
         catch (SqliteException)
         {
            c.Dispose();
            throw new SqlError(3241, $"The media family on device '{file}' is incorrectly formed. SQL Server cannot process this media family.") { Next = new SqlError(3013, $"{statement} is terminating abnormally.") };
         }
      }

      /// <summary>DISK = value after FROM/TO; a name without a folder stands in the default backup folder.</summary>
      string Device(List<Token> T)
      {
         int d = T.FindIndex(x => x.IsWord("DISK"));
         if (d < 0 || d + 2 >= T.Count) throw new SqlError(102, "Incorrect syntax: DISK = '<file>' expected.", 15);
         var file = S(Eval(T, d + 2, d + 3));
         return Path.IsPathRooted(file) ? file : Path.Combine(Server.Settings.BackupFolder, file);
      }

      void Backup(List<Token> T)
      {
         // Every BACKUP other than BACKUP DATABASE, such as BACKUP LOG, is refused here with error
         // 4208, as if the database always used the SIMPLE recovery model; SQL Server accepts
         // BACKUP LOG for databases in FULL or BULK_LOGGED recovery.
         if (!T[1].IsWord("DATABASE"))
            throw new SqlError(4208, "The statement BACKUP LOG is not allowed while the recovery model is SIMPLE. Use BACKUP DATABASE or change the recovery model using ALTER DATABASE.");
         if (s.TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
         var name = Name(T, 2);
         var entry = Server.FindDatabase(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.") { Next = new SqlError(3013, "BACKUP DATABASE is terminating abnormally.") };
         var file = Device(T);
         var opts = Options(T, 3);
         var started = DateTime.Now;
         var tmp = Path.GetTempFileName();
         try
         {
            using (var src = new SqliteConnection($"Data Source={entry.DataFile};Pooling=False"))
            using (var dst = new SqliteConnection($"Data Source={tmp};Pooling=False"))
            {
               src.Open(); dst.Open();
               src.BackupDatabase(dst);
            }
            var content = File.ReadAllBytes(tmp);
            string created;
            using (var cat = Server.OpenCatalog())
               created = (string)Server.Scalar(cat, "SELECT create_date FROM \"sys.databases\" WHERE database_id = @id", ("@id", entry.Id));
            using var media = OpenMedia(file, true, "BACKUP DATABASE");
            if (Flag(opts, "INIT") || Flag(opts, "FORMAT")) Server.Exec(media, "DELETE FROM backupsets; DELETE FROM backupfiles;");
            long position = (long)Server.Scalar(media, "SELECT IFNULL(MAX(position), 0) + 1 FROM backupsets");
            var family = (string)Server.Scalar(media, "SELECT family_guid FROM backupsets LIMIT 1") ?? Guid.NewGuid().ToString();
            var finished = DateTime.Now;
            Server.Exec(media, @"INSERT INTO backupsets VALUES (@p, @name, @desc, @db, @created, @start, @finish, @size, @user, @server, @machine, @set, @family, @binding, @fork, @content)",
               ("@p", position), ("@name", S(Opt(opts, "NAME"))), ("@desc", S(Opt(opts, "DESCRIPTION"))), ("@db", entry.Name), ("@created", created),
               ("@start", started.ToString(Values.DateFormat, CultureInfo.InvariantCulture)), ("@finish", finished.ToString(Values.DateFormat, CultureInfo.InvariantCulture)),
               ("@size", (long)content.Length), ("@user", s.Login), ("@server", Server.Name), ("@machine", Server.Name), ("@set", Guid.NewGuid().ToString()),
               ("@family", family), ("@binding", Guid.NewGuid().ToString()), ("@fork", Guid.NewGuid().ToString()), ("@content", content));
            using (var cat = Server.OpenCatalog())
            using (var cmd = cat.CreateCommand())
            {
               cmd.CommandText = "SELECT file_id, name, physical_name, type FROM master_files WHERE database_id = @id ORDER BY file_id";
               cmd.Parameters.AddWithValue("@id", entry.Id);
               using var r = cmd.ExecuteReader();
               while (r.Read())
               {
                  var physical = r.GetString(2);
                  Server.Exec(media, "INSERT INTO backupfiles VALUES (@p, @id, @l, @f, @t, @s)", ("@p", position), ("@id", r.GetInt64(0)), ("@l", r.GetString(1)), ("@f", physical),
                     ("@t", r.GetInt64(3) == 1 ? "L" : "D"), ("@s", r.GetInt64(3) == 1 ? (File.Exists(physical) ? new FileInfo(physical).Length : 0L) : content.Length));
               }
               Server.Exec(cat, "INSERT INTO \"msdb.backupset\" (database_name, name, description, type, backup_start_date, backup_finish_date, backup_size, position, physical_device_name) VALUES (@db, @n, @d, 'D', @s, @f, @size, @p, @file)",
                  ("@db", entry.Name), ("@n", S(Opt(opts, "NAME"))), ("@d", S(Opt(opts, "DESCRIPTION"))), ("@s", started.ToString(Values.DateFormat, CultureInfo.InvariantCulture)),
                  ("@f", finished.ToString(Values.DateFormat, CultureInfo.InvariantCulture)), ("@size", (long)content.Length), ("@p", position), ("@file", Path.GetFullPath(file)));
            }
            Info($"Processed {(content.Length + 8191) / 8192} pages for database '{entry.Name}', file '{entry.Name}' on file {position}.");
            Info($"BACKUP DATABASE successfully processed {(content.Length + 8191) / 8192} pages in {(finished - started).TotalSeconds:0.000} seconds.");
         }
         finally
         {
            File.Delete(tmp);
         }
      }

      void Restore(List<Token> T)
      {
         string kind = T[1].Upper;
         string statement = "RESTORE " + kind;
         var file = Device(T);
         var opts = Options(T, 2);
         long position = Opt(opts, "FILE") is object fp ? Convert.ToInt64(fp) : 1;
         switch (kind)
         {
            case "HEADERONLY":
            {
               using var media = OpenMedia(file, false, statement);
               // The result set has only these 30 columns, while SQL Server's RESTORE HEADERONLY
               // returns many more, such as FirstLSN and LastLSN.
               var rs = new ResultSet(
                  new Column("BackupName", ColType.NVarChar), new Column("BackupDescription", ColType.NVarChar), new Column("BackupType", ColType.TinyInt),
                  new Column("ExpirationDate", ColType.DateTime), new Column("Compressed", ColType.TinyInt), new Column("Position", ColType.SmallInt),
                  new Column("DeviceType", ColType.TinyInt), new Column("UserName", ColType.NVarChar), new Column("ServerName", ColType.NVarChar),
                  new Column("DatabaseName", ColType.NVarChar), new Column("DatabaseVersion", ColType.Int), new Column("DatabaseCreationDate", ColType.DateTime),
                  new Column("BackupSize", ColType.BigInt), new Column("BackupStartDate", ColType.DateTime), new Column("BackupFinishDate", ColType.DateTime),
                  new Column("SortOrder", ColType.SmallInt), new Column("CodePage", ColType.SmallInt), new Column("CompatibilityLevel", ColType.TinyInt),
                  new Column("SoftwareVersionMajor", ColType.Int), new Column("SoftwareVersionMinor", ColType.Int), new Column("SoftwareVersionBuild", ColType.Int),
                  new Column("MachineName", ColType.NVarChar), new Column("BindingID", ColType.Guid), new Column("RecoveryForkID", ColType.Guid),
                  new Column("Collation", ColType.NVarChar), new Column("FamilyGUID", ColType.Guid), new Column("RecoveryModel", ColType.NVarChar),
                  new Column("BackupTypeDescription", ColType.NVarChar), new Column("BackupSetGUID", ColType.Guid), new Column("CompressedBackupSize", ColType.BigInt));
               using var cmd = media.CreateCommand();
               cmd.CommandText = "SELECT name, description, position, user_name, server_name, database_name, database_creation_date, backup_size, backup_start_date, backup_finish_date, machine_name, binding_id, recovery_fork_id, family_guid, backup_set_guid FROM backupsets ORDER BY position";
               using var r = cmd.ExecuteReader();
               while (r.Read())
               {
                  string Str(int i) => r.IsDBNull(i) ? null : r.GetString(i);
                  // BackupType, Compressed, DeviceType, DatabaseVersion, the software version
                  // numbers, collation and RecoveryModel are fixed values in this stub, whereas
                  // SQL Server reports what was recorded for each backup set.
                  rs.Add(Str(0), Str(1), (byte)1, null, (byte)0, (short)r.GetInt64(2), (byte)2, Str(3), Str(4), Str(5), 904,
                     r.IsDBNull(6) ? DateTime.Now : Values.ToDateTime(Str(6)), r.GetInt64(7), Values.ToDateTime(Str(8)), Values.ToDateTime(Str(9)),
                     (short)52, (short)0, (byte)150, 15, 0, 2000, Str(10), Guid.Parse(Str(11)), Guid.Parse(Str(12)), "SQL_Latin1_General_CP1_CI_AS",
                     Guid.Parse(Str(13)), "SIMPLE", "Database", Guid.Parse(Str(14)), r.GetInt64(7));
               }
               Rows(rs);
               return;
            }
            case "FILELISTONLY":
            {
               using var media = OpenMedia(file, false, statement);
               // There are fewer columns than in SQL Server's RESTORE FILELISTONLY, which also
               // returns LSNs and more size details. MaxSize and IsPresent are fixed here rather
               // than read from the backup.
               var rs = new ResultSet(new Column("LogicalName", ColType.NVarChar), new Column("PhysicalName", ColType.NVarChar), new Column("Type", ColType.NVarChar),
                  new Column("FileGroupName", ColType.NVarChar), new Column("Size", ColType.BigInt), new Column("MaxSize", ColType.BigInt), new Column("FileId", ColType.BigInt),
                  new Column("IsReadOnly", ColType.Bit), new Column("IsPresent", ColType.Bit));
               foreach (var f in BackupFiles(media, position, file, statement))
                  rs.Add(f.logical, f.physical, f.type, f.type == "D" ? "PRIMARY" : null, f.size, 35184372080640L, f.id, false, true);
               Rows(rs);
               return;
            }
            case "VERIFYONLY":
            {
               using var media = OpenMedia(file, false, statement);
               // Verification here only checks that the set at this position lists at least one
               // file. SQL Server also reads the backup set to check that it is complete and
               // readable.
               BackupFiles(media, position, file, statement);
               Info($"The backup set on file {position} is valid.");
               return;
            }
            case "DATABASE":
               RestoreDatabase(T, file, opts, position);
               return;
            default:
               throw new SqlError(102, $"Incorrect syntax near '{T[1]}'.", 15);
         }
      }

      List<(long id, string logical, string physical, string type, long size)> BackupFiles(SqliteConnection media, long position, string file, string statement)
      {
         var list = new List<(long, string, string, string, long)>();
         using var cmd = media.CreateCommand();
         cmd.CommandText = "SELECT file_id, logical_name, physical_name, type, size FROM backupfiles WHERE position = @p ORDER BY file_id";
         cmd.Parameters.AddWithValue("@p", position);
         using var r = cmd.ExecuteReader();
         while (r.Read()) list.Add((r.GetInt64(0), r.GetString(1), r.GetString(2), r.GetString(3), r.GetInt64(4)));
         if (list.Count == 0)
            throw new SqlError(3013, $"{statement} is terminating abnormally.") { Next = null, Before = new SqlError(4038, $"Cannot find file ID {position} on device '{file}'.") };
         return list;
      }

      void RestoreDatabase(List<Token> T, string file, List<(string key, object value, object value2)> opts, long position)
      {
         const string statement = "RESTORE DATABASE";
         if (s.TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
         var name = Name(T, 2);
         using var media = OpenMedia(file, false, statement);
         var files = BackupFiles(media, position, file, statement);
         var backupDb = (string)Server.Scalar(media, "SELECT database_name FROM backupsets WHERE position = @p", ("@p", position));
         var content = (byte[])Server.Scalar(media, "SELECT content FROM backupsets WHERE position = @p", ("@p", position));
         var moves = opts.Where(o => o.key == "MOVE").ToDictionary(o => S(o.value), o => S(o.value2), StringComparer.OrdinalIgnoreCase);
         string Target(string logical, string physical) => moves.TryGetValue(logical, out var m) ? m : physical;
         var data = files.First(f => f.type == "D");
         var log = files.FirstOrDefault(f => f.type == "L");
         string dataFile = Target(data.logical, data.physical);
         string logFile = log.logical == null ? null : Target(log.logical, log.physical);
         // Only the FILE, MOVE and REPLACE options are read. NORECOVERY is ignored, so the
         // database is registered at once, where SQL Server would leave it in the restoring state.
         bool replace = Flag(opts, "REPLACE");
         var existing = Server.FindDatabase(name);
         Func<SqlError, SqlError> abort = e => { e.Next = new SqlError(3013, $"{statement} is terminating abnormally."); return e; };
         if (existing != null)
         {
            if (!replace && !existing.Name.Equals(backupDb, StringComparison.OrdinalIgnoreCase))
               throw abort(new SqlError(3154, $"The backup set holds a backup of a database other than the existing '{name}' database."));
            // Error 3101 is raised here only when the database is the calling session's own
            // current database. SQL Server raises it whenever any connection is using the
            // database.
            if (s.Database.Equals(existing.Name, StringComparison.OrdinalIgnoreCase))
               throw abort(new SqlError(3101, "Exclusive access could not be obtained because the database is in use."));
         }
         foreach (var (f, logical) in new[] { (dataFile, data.logical), (logFile, log.logical) })
         {
            if (f == null) continue;
            var owner = Server.DatabaseNames().Select(Server.FindDatabase).FirstOrDefault(d => d != null && d.Id != existing?.Id
               && (Path.GetFullPath(d.DataFile ?? "") == Path.GetFullPath(f) || (d.LogFile != null && Path.GetFullPath(d.LogFile) == Path.GetFullPath(f))));
            if (owner != null)
               throw abort(new SqlError(1834, $"The file '{f}' cannot be overwritten.  It is being used by database '{owner.Name}'."));
            if (existing == null && File.Exists(f) && !replace)
               throw abort(new SqlError(3142, $"File \"{logical}\" cannot be restored over the existing \"{f}\". Reissue the RESTORE statement using WITH REPLACE to overwrite pre-existing files, or WITH MOVE to identify an alternate location."));
         }
         if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(dataFile))))
            throw abort(new SqlError(5133, $"Directory lookup for the file \"{dataFile}\" failed with the operating system error 3(The system cannot find the path specified.)."));
         if (existing != null)
         {
            Server.CloseDatabaseEverywhere(existing.Name, s);
            DeleteFiles(existing.DataFile, existing.LogFile);
            Server.UnregisterDatabase(existing.Name);
         }
         DeleteFiles(dataFile, logFile);
         File.WriteAllBytes(dataFile, content);
         if (logFile != null) File.WriteAllBytes(logFile, new byte[0]);
         using (var cat = Server.OpenCatalog()) Server.RegisterDatabase(cat, name, dataFile, logFile, existing?.Id ?? 0, false);
         Info($"RESTORE DATABASE successfully processed {(content.Length + 8191) / 8192} pages.");
      }
   }
}
