using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Lorsanix.Common;

namespace Business.Tests
{
   /// <summary>
   /// Builds and starts the SQL Server stand-in on a free port; CreateDatabase makes a client database with the
   /// program's create script (its tables, without the seed rows) and opens the program's client session store on it.
   /// </summary>
   public sealed class ClientDatabaseFixture : IDisposable
   {
      const string Password = "Test!2019";
      readonly Process process;
      readonly int port;

      public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "business-tests-" + Guid.NewGuid().ToString("N"));

      public ClientDatabaseFixture()
      {
         var build = Run("dotnet", $"build \"{StandInPath.SqlServer}\" -nologo -v:q -t:Build -getProperty:TargetPath");
         var dll = build.Split('\n').Select(l => l.Trim()).Last(l => l.EndsWith(".dll", StringComparison.OrdinalIgnoreCase));
         var listener = new TcpListener(IPAddress.Loopback, 0);
         listener.Start();
         port = ((IPEndPoint)listener.LocalEndpoint).Port;
         listener.Stop();
         process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --data \"{DataFolder}\" --admin-password \"{Password}\"")
         {
            UseShellExecute = false,
            RedirectStandardOutput = true,
         });
         var deadline = DateTime.Now.AddSeconds(60);
         while (true)
         {
            try { using (new TcpClient("127.0.0.1", port)) break; }
            catch (SocketException) when (DateTime.Now < deadline && !process.HasExited) { Thread.Sleep(200); }
         }
      }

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

      string ConnectionString(string database) =>
         $"Data Source=127.0.0.1,{port};Initial Catalog={database};User ID=sa;Password={Password};MultipleActiveResultSets=true;Connect Timeout=10";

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

      static string Run(string file, string arguments)
      {
         using (var p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
         {
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException($"{file} {arguments} failed:\n{output}");
            return output;
         }
      }

      public void Dispose()
      {
         if (!process.HasExited) process.Kill();
         process.Dispose();
         SqlConnection.ClearAllPools();
         try { Directory.Delete(DataFolder, true); } catch (IOException) { }
      }
   }
}
