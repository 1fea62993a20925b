/*
 * Checks the database server through System.Data.SqlClient using the class fixture's connection
 * strings. The checks cover parameter types and NULLs round-tripping, a second command running
 * while a reader is open, rollback, a backup restored under another name with its extended
 * property, and errors arriving as SqlException with their numbers. Each test opens a connection
 * to master and creates its own database with a customer table. The server is shared by all tests
 * of the class, so database names differ per test.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace SqlServer.Tests
{
   public class SqlServerTests : IClassFixture<SqlServerFixture>
   {
      readonly SqlServerFixture server;

      public SqlServerTests(SqlServerFixture server) { this.server = server; }

      /// <summary>
      /// The caller owns and disposes the returned open connection.
      /// </summary>
      SqlConnection Open(string database)
      {
         var c = new SqlConnection(server.ConnectionString(database));
         c.Open();
         return c;
      }

      /// <summary>
      /// Values are added with AddWithValue, so each parameter type is inferred from its value.
      /// ExecuteScalar returns the first column of the first row, or null when no row comes back.
      /// </summary>
      static object Scalar(SqlConnection c, string sql, params (string name, object value)[] parameters)
      {
         using (var cmd = c.CreateCommand())
         {
            cmd.CommandText = sql;
            foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value);
            return cmd.ExecuteScalar();
         }
      }

      static void Execute(SqlConnection c, string sql) { using (var cmd = new SqlCommand(sql, c)) cmd.ExecuteNonQuery(); }

      /// <summary>
      /// The connection stays switched to the new database, so callers keep working there. Calling
      /// twice with the same name fails because the database already exists.
      /// </summary>
      static void CreateDatabase(SqlConnection master, string name)
      {
         Execute(master, $"CREATE DATABASE [{name}]");
         master.ChangeDatabase(name);
         Execute(master, "CREATE SCHEMA [Stammdaten]");
         Execute(master, @"CREATE TABLE [Stammdaten].[Kunden] ([Id] [uniqueidentifier] NOT NULL, [Nr] [int] NOT NULL, [Name] [nvarchar](100) NULL,
   [Saldo] [decimal](18, 2) NULL, [Erfasst] [datetime] NULL, [Aktiv] [bit] NOT NULL, CONSTRAINT [PK_Kunden] PRIMARY KEY CLUSTERED ([Id] ASC))");
      }

      /// <summary>
      /// A null name is sent as DBNull.Value, because AddWithValue with null would leave the
      /// parameter unsupplied. tx must be passed while the connection has an open transaction,
      /// since the provider rejects commands on that connection without it.
      /// </summary>
      static void InsertCustomer(SqlConnection c, Guid id, int nr, string name, decimal saldo, SqlTransaction tx = null)
      {
         using (var cmd = new SqlCommand("INSERT INTO [Stammdaten].[Kunden] ([Id], [Nr], [Name], [Saldo], [Erfasst], [Aktiv]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", c, tx))
         {
            cmd.Parameters.AddWithValue("@p0", id);
            cmd.Parameters.AddWithValue("@p1", nr);
            cmd.Parameters.AddWithValue("@p2", (object)name ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@p3", saldo);
            cmd.Parameters.AddWithValue("@p4", new DateTime(2026, 12, 14, 9, 30, 0));
            cmd.Parameters.AddWithValue("@p5", true);
            // Asserting one affected row makes an insert that silently changed nothing fail here.
            Assert.Equal(1, cmd.ExecuteNonQuery());
         }
      }

      [Fact]
      public void ParameterisedRowsRoundTripWithNestedReaderAndTransactions()
      {
         using (var c = Open("master"))
         {
            CreateDatabase(c, "RoundTrip");
            var first = Guid.NewGuid();
            InsertCustomer(c, first, 1, "Muster AG", 1234.55m);
            // This row's Name is read back below as DBNull.
            InsertCustomer(c, Guid.NewGuid(), 2, null, -10m);

            using (var cmd = new SqlCommand("SELECT [Id], [Name], [Saldo], [Erfasst], [Aktiv] FROM [Stammdaten].[Kunden] WHERE [Nr] >= @p0 ORDER BY [Nr]", c))
            {
               cmd.Parameters.AddWithValue("@p0", 1);
               using (var r = cmd.ExecuteReader())
               {
                  Assert.True(r.Read());
                  Assert.Equal(first, r.GetGuid(0));
                  Assert.Equal("Muster AG", r.GetString(1));
                  Assert.Equal(1234.55m, r.GetDecimal(2));
                  Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), r.GetDateTime(3));
                  Assert.True(r.GetBoolean(4));
                  // a second command while the reader is open (MARS)
                  Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM Stammdaten.Kunden")));
                  Assert.True(r.Read());
                  Assert.True(r.IsDBNull(1));
                  Assert.False(r.Read());
               }
            }

            // the program's next-number query (Repository.GetNextNumber)
            Assert.Equal(3, (int)Scalar(c, "IF (SELECT COUNT(Nr) FROM Stammdaten.Kunden) > 0\r\n   SELECT MAX(Nr) + 1 FROM Stammdaten.Kunden WHERE Nr > 0\r\nELSE\r\n   SELECT 1"));

            // The insert runs under tx and Rollback discards it, so the count below is still 2.
            using (var tx = c.BeginTransaction())
            {
               InsertCustomer(c, Guid.NewGuid(), 3, "Rollback", 0m, tx);
               tx.Rollback();
            }
            Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM Stammdaten.Kunden")));
         }
      }

      [Fact]
      public void BackupIsRestoredUnderAnotherName()
      {
         var backupFile = Path.Combine(server.DataFolder, "Backup", "Quelle.bak");
         using (var c = Open("master"))
         {
            CreateDatabase(c, "Quelle");
            InsertCustomer(c, Guid.NewGuid(), 7, "Gesichert", 5m);
            // Without level arguments the property is set on the database itself. It is read back
            // from the restored copy.
            Execute(c, "EXEC sys.sp_addextendedproperty @name = N'LorsanixDbType', @value = N'Client'");
            c.ChangeDatabase("master");
            // NOINIT appends to the file instead of overwriting it. Because the file is new, the
            // set written here sits at position 1.
            Execute(c, $"BACKUP DATABASE [Quelle] TO DISK = N'{backupFile}' WITH DESCRIPTION = N'<databaseinfo version=\"18\" />', NOFORMAT, NOINIT, NAME = N'Lorsanix Application Backup'");

            // HEADERONLY returns one row per backup set in the file.
            var header = new DataTable();
            using (var cmd = new SqlCommand($"RESTORE HEADERONLY FROM DISK = N'{backupFile}'", c))
            using (var r = cmd.ExecuteReader()) header.Load(r);
            Assert.Equal("Quelle", header.Rows[0].Field<string>("DatabaseName"));
            Assert.Equal((short)1, header.Rows[0].Field<short>("Position"));
            Assert.Equal("Lorsanix Application Backup", header.Rows[0].Field<string>("BackupName"));

            // MOVE gives the logical data and log files of the backup new physical files, since
            // Quelle still uses the original ones. The restore targets the name Kopie.
            using (var cmd = new SqlCommand("RESTORE DATABASE @db FROM DISK = @file WITH REPLACE, MOVE @l0 TO @f0, MOVE @l1 TO @f1", c))
            {
               cmd.Parameters.AddWithValue("@db", "Kopie");
               cmd.Parameters.AddWithValue("@file", backupFile);
               cmd.Parameters.AddWithValue("@l0", "Quelle");
               cmd.Parameters.AddWithValue("@f0", Path.Combine(server.DataFolder, "Kopie.mdf"));
               cmd.Parameters.AddWithValue("@l1", "Quelle_log");
               cmd.Parameters.AddWithValue("@f1", Path.Combine(server.DataFolder, "Kopie_log.ldf"));
               cmd.ExecuteNonQuery();
            }
            Assert.Equal(1, Convert.ToInt32(Scalar(c, "select COUNT(*) from sys.databases where name = @databaseName", ("@databaseName", "Kopie"))));

            // restoring over another database needs REPLACE; files of another database are never overwritten
            Assert.Equal(3154, Assert.Throws<SqlException>(() => Execute(c, $"RESTORE DATABASE [Kopie] FROM DISK = N'{backupFile}'")).Number);
            Assert.Equal(1834, Assert.Throws<SqlException>(() => Execute(c, $"RESTORE DATABASE [Quelle] FROM DISK = N'{backupFile}' WITH REPLACE, MOVE N'Quelle' TO N'{Path.Combine(server.DataFolder, "Kopie.mdf")}'")).Number);
         }
         // A new connection opened directly on the copy reads the restored row and the
         // database-level property.
         using (var c = Open("Kopie"))
         {
            Assert.Equal("Gesichert", Scalar(c, "SELECT Name FROM [Stammdaten].[Kunden] WHERE Nr = @nr", ("@nr", 7)));
            Assert.Equal("Client", Scalar(c, "SELECT value FROM fn_listextendedproperty(default, default, default, default, default, default, default) where name = 'LorsanixDbType'"));
         }
      }

      [Fact]
      public void ErrorsArriveAsSqlExceptionWithTheirNumbers()
      {
         using (var c = Open("master"))
         {
            // Three cases raise SqlException: selecting from a missing table, switching to a
            // missing database, and creating a login named sa that already exists. Number carries
            // the server's error number.
            Assert.Equal(208, Assert.Throws<SqlException>(() => Scalar(c, "SELECT Id FROM [MasterMainData].[Users]")).Number);
            Assert.Equal(911, Assert.Throws<SqlException>(() => c.ChangeDatabase("Fehlt")).Number);
            Assert.Equal(15025, Assert.Throws<SqlException>(() => Execute(c, "CREATE LOGIN [sa] WITH PASSWORD = N'x'")).Number);
         }
         // A wrong password fails at Open, before any command is sent.
         Assert.Equal(18456, Assert.Throws<SqlException>(() => new SqlConnection(server.ConnectionString("master", "lorsanix", "falsch")).Open()).Number);
      }
   }
}
