// Stand-in for Microsoft SQL Server: entry point; reads the settings and serves TDS connections on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;

namespace SqlServerStandIn
{
   static class Program
   {
      /// <summary>
      /// Settings, later ones winning: appsettings.json beside the program (or --config file), the environment
      /// (SQLSERVER_PORT, SQLSERVER_DATA, SQLSERVER_BACKUP, SQLSERVER_ADMIN_LOGIN, SQLSERVER_ADMIN_PASSWORD) and the
      /// command line (--port, --data, --backup, --admin-login, --admin-password).
      /// </summary>
      static Settings Load(string[] args)
      {
         var settings = new Settings();
         string config = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
         for (int i = 0; i + 1 < args.Length; i++) if (args[i] == "--config") config = args[i + 1];
         if (File.Exists(config))
         {
            using var doc = JsonDocument.Parse(File.ReadAllText(config));
            foreach (var p in doc.RootElement.EnumerateObject()) Apply(settings, p.Name, p.Value.ToString());
         }
         foreach (var key in new[] { "Port", "Data", "Backup", "Admin_Login", "Admin_Password" })
         {
            var v = Environment.GetEnvironmentVariable("SQLSERVER_" + key.ToUpperInvariant());
            if (!string.IsNullOrEmpty(v)) Apply(settings, key, v);
         }
         for (int i = 0; i + 1 < args.Length; i += 2) Apply(settings, args[i].TrimStart('-'), args[i + 1]);
         settings.DataFolder = Path.GetFullPath(settings.DataFolder);
         if (settings.BackupFolder != null) settings.BackupFolder = Path.GetFullPath(settings.BackupFolder);
         return settings;
      }

      static void Apply(Settings s, string key, string value)
      {
         switch (key.Replace("-", "").Replace("_", "").ToLowerInvariant())
         {
            case "port": s.Port = int.Parse(value); break;
            case "data": case "datafolder": s.DataFolder = value; break;
            case "backup": case "backupfolder": s.BackupFolder = value; break;
            case "adminlogin": s.AdminLogin = value; break;
            case "adminpassword": s.AdminPassword = value; break;
         }
      }

      static int Main(string[] args)
      {
         var settings = Load(args);
         var server = new Server(settings);
         // Accepts connections only on the loopback address, whereas SQL Server can listen on
         // every address of the machine.
         var listener = new TcpListener(IPAddress.Loopback, settings.Port);
         listener.Start();
         Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{settings.Port}; data folder {settings.DataFolder}");
         while (true)
         {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var connection = new TdsConnection(client.GetStream(), server);
            new Thread(connection.Run) { IsBackground = true }.Start();
         }
      }
   }
}
