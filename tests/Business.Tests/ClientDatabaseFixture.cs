using System;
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
         server.Execute("master", $"CREATE DATABASE [{name}]");
         server.RunScripts(name, "CreateClient._18.Schema.");
         var store = new ClientSessionStore();
         store.Initialize(server.ConnectionString(name));
         return store;
      }

      public void Dispose() => server.Dispose();
   }
}
