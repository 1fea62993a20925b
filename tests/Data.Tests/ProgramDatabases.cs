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
using Lorsanix.Data.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Data.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free port, makes a master and a tenant database with the
    /// program's create scripts (the 015 resources) and connects the program's session stores and
    /// repositories to them as its start does (022 UnityLoader, 018 boot states).
    /// </summary>
    public sealed class ProgramDatabases : IDisposable
    {
        const string Password = "Test!2019";
        readonly Process process;
        readonly int port;

        public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "data-tests-" + Guid.NewGuid().ToString("N"));

        public ProgramDatabases()
        {
            var build = Run("dotnet", $"build \"{StandInPath.Project}\" -nologo -v:q -t:Build -getProperty:TargetPath");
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

            Execute("master", "CREATE DATABASE [DataMaster]");
            Execute("master", "CREATE DATABASE [DataClient]");
            RunScripts("DataMaster", "CreateMaster._15.Schema.", "CreateMaster._15.Data.");
            RunScripts("DataClient", "CreateClient._18.Schema.", "CreateClient._18.Data.");

            IoC.RegisterType<IMasterSessionStore, MasterSessionStore>();
            IoC.RegisterType<IClientSessionStore, ClientSessionStore>();
            // Every repository under its contract, as UnityLoader registers them one by one.
            var register = typeof(IoC).GetMethod(nameof(IoC.RegisterType));
            foreach (var type in typeof(CustomerRepository).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition))
            {
                foreach (var contract in type.GetInterfaces().Where(i => i.Namespace != null && i.Namespace.StartsWith("Lorsanix.Data.Contracts") && i.Name == "I" + type.Name))
                {
                    register.MakeGenericMethod(contract, type).Invoke(null, null);
                }
            }
            var sessionManager = new SessionManager();
            IoC.RegisterInstance(sessionManager);
            sessionManager.InitializeMasterSessionStore(ConnectionString("DataMaster"));
            sessionManager.InitializeClientSessionStore(ConnectionString("DataClient"));
        }

        public string ConnectionString(string database) =>
            $"Data Source=127.0.0.1,{port};Initial Catalog={database};User ID=sa;Password={Password};MultipleActiveResultSets=true;Connect Timeout=10";

        public object Scalar(string database, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString(database)))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Execute(string database, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString(database)))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The create scripts with the given name prefixes (below the 015 root namespace), in order, batch by batch.</summary>
        void RunScripts(string database, params string[] prefixes)
        {
            var assembly = Assembly.Load("Lorsanix.Database.Migrations");
            const string root = "Lorsanix.Database.Migrations.";
            foreach (var prefix in prefixes)
            {
                foreach (var name in assembly.GetManifestResourceNames().Where(n => n.StartsWith(root + prefix)).OrderBy(n => n, StringComparer.Ordinal))
                {
                    string script;
                    using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                    {
                        script = reader.ReadToEnd();
                    }
                    foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim().Length > 0))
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
