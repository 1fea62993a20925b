using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Lorsanix.Common;

namespace Business.Tests
{
   /// <summary>
   /// Starts the SQL Server stand-in (SqlServer.Tests' fixture); CreateDatabase makes a client database with the
   /// program's create script (its tables, without the seed rows) and opens the program's client session store on it.
   /// </summary>
   public sealed class ClientDatabaseFixture : IDisposable
   {
      readonly SqlServer.Tests.SqlServerFixture server = new SqlServer.Tests.SqlServerFixture();

      /// <summary>A new, empty client database, opened by the program's client session store.</summary>
      public ClientSessionStore CreateDatabase()
      {
         var name = "Client" + Guid.NewGuid().ToString("N");
         Execute(ConnectionString("master"), $"CREATE DATABASE [{name}]");
         CreateSchema(ConnectionString(name));
         var store = new ClientSessionStore();
         store.Initialize(ConnectionString(name));
         return store;
      }

      string ConnectionString(string database) => server.ConnectionString(database);

      static void Execute(string connectionString, string sql)
      {
         using (var connection = new SqlConnection(connectionString))
         using (var command = new SqlCommand(sql, connection))
         {
            connection.Open();
            command.ExecuteNonQuery();
         }
      }

      /// <summary>The client database's create script (the 015 resources CreateClient._18.Schema.*), batch by batch.</summary>
      static void CreateSchema(string connectionString)
      {
         var assembly = Assembly.Load("Lorsanix.Database.Migrations");
         const string prefix = "Lorsanix.Database.Migrations.CreateClient._18.Schema.";
         foreach (var name in assembly.GetManifestResourceNames().Where(n => n.StartsWith(prefix)).OrderBy(n => n, StringComparer.Ordinal))
         {
            string script;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
            {
               script = reader.ReadToEnd();
            }
            foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim().Length > 0))
            {
               Execute(connectionString, batch);
            }
         }
      }

      public void Dispose() => server.Dispose();
   }
}
