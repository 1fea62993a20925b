using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Licensing.Tests
{
    /// <summary>Builds the SQL Server stand-in, starts it on a free port with an empty data folder and stops it at the end.</summary>
    public sealed class SqlServerFixture : IDisposable
    {
        private const string AdminPassword = "Test!2019";
        private readonly Process process;

        public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "licensing-tests-" + Guid.NewGuid().ToString("N"));
        public int Port { get; }

        public SqlServerFixture()
        {
            var build = Run("dotnet", $"build \"{StandInPath.Project}\" -nologo -v:q -t:Build -getProperty:TargetPath");
            var dll = build.Split('\n').Select(l => l.Trim()).Last(l => l.EndsWith(".dll", StringComparison.OrdinalIgnoreCase));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} --data \"{DataFolder}\" --admin-password \"{AdminPassword}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            var deadline = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) when (DateTime.Now < deadline && !process.HasExited) { Thread.Sleep(200); }
            }
        }

        public string ConnectionString(string database) =>
            $"Data Source=127.0.0.1,{Port};Initial Catalog={database};User ID=sa;Password={AdminPassword};MultipleActiveResultSets=true;Application Name=tests;Connect Timeout=10";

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

        private static string Run(string file, string arguments)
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
