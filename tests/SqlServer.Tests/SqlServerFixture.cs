/*
 * Runs a separate database server process for the tests and hands out connection strings to it.
 * The constructor builds the server project and takes the last output line ending in .dll as the
 * assembly. It then reserves a free loopback port, starts the assembly with that port and a temp
 * data folder, and polls until the port accepts connections. Execute and RunScripts open a new
 * connection per statement. Dispose stops the process and removes its files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer.Tests
{
   /// <summary>Builds the SQL Server stand-in, starts it on a free port with an empty data folder and stops it at the end.</summary>
   public sealed class SqlServerFixture : IDisposable
   {
      const string AdminPassword = "Test!2019";
      readonly Process process;

      public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "sqlserver-tests-" + Guid.NewGuid().ToString("N"));
      public int Port { get; }

      public SqlServerFixture()
      {
         // -getProperty:TargetPath makes the build print the output assembly path. Run throws with
         // the build output on a nonzero exit code.
         var build = Run("dotnet", $"build \"{StandInPath.Project}\" -nologo -v:q -t:Build -getProperty:TargetPath");
         var dll = build.Split('\n').Select(l => l.Trim()).Last(l => l.EndsWith(".dll", StringComparison.OrdinalIgnoreCase));
         // Port 0 lets the OS choose a free port. The listener stops at once so the server can
         // bind that port.
         var listener = new TcpListener(IPAddress.Loopback, 0);
         listener.Start();
         Port = ((IPEndPoint)listener.LocalEndpoint).Port;
         listener.Stop();
         process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} --data \"{DataFolder}\" --admin-password \"{AdminPassword}\"")
         {
            UseShellExecute = false,
            RedirectStandardOutput = true,
         });
         // Connecting is retried every 200 ms. Once 60 seconds have passed or the process has
         // exited, the filter stops catching, and the SocketException leaves the constructor.
         var deadline = DateTime.Now.AddSeconds(60);
         while (true)
         {
            try { using (new TcpClient("127.0.0.1", Port)) break; }
            catch (SocketException) when (DateTime.Now < deadline && !process.HasExited) { Thread.Sleep(200); }
         }
      }

      /// <summary>
      /// MultipleActiveResultSets lets one connection run a command while a reader is still open.
      /// </summary>
      public string ConnectionString(string database, string user = "sa", string password = AdminPassword) =>
         $"Data Source=127.0.0.1,{Port};Initial Catalog={database};User ID={user};Password={password};MultipleActiveResultSets=true;Application Name=tests;Connect Timeout=10";

      public void Execute(string database, string sql, params System.Data.SqlClient.SqlParameter[] parameters)
      {
         using (var connection = new System.Data.SqlClient.SqlConnection(ConnectionString(database)))
         using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
         {
            command.Parameters.AddRange(parameters);
            connection.Open();
            command.ExecuteNonQuery();
         }
      }

      /// <summary>The program's create scripts (the Lorsanix.Database.Migrations resources) with the given name prefixes below its root namespace, in order, batch by batch.</summary>
      public void RunScripts(string database, params string[] prefixes)
      {
         var assembly = System.Reflection.Assembly.Load("Lorsanix.Database.Migrations");
         const string root = "Lorsanix.Database.Migrations.";
         foreach (var prefix in prefixes)
         {
            // Prefixes run in the order given, and within a prefix scripts run in ordinal name
            // order. For example, prefixes "A","B" run every A script before any B script.
            foreach (var name in assembly.GetManifestResourceNames().Where(n => n.StartsWith(root + prefix)).OrderBy(n => n, StringComparer.Ordinal))
            {
               string script;
               using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
               {
                  script = reader.ReadToEnd();
               }
               // Splits on lines holding only GO, in any case, since GO separates batches and is
               // not a statement itself. Empty batches are skipped.
               foreach (var batch in System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase).Where(b => b.Trim().Length > 0))
               {
                  Execute(database, batch);
               }
            }
         }
      }

      static string Run(string file, string arguments)
      {
         using (var p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
         {
            // Reading all output before WaitForExit keeps a full pipe from blocking the child.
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
         // Drops pooled connections to the stopped server. The folder delete ignores IOException
         // so locked files do not fail the run.
         System.Data.SqlClient.SqlConnection.ClearAllPools();
         try { Directory.Delete(DataFolder, true); } catch (IOException) { }
      }
   }
}
