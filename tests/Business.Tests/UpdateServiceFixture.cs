/*
 * Starts an update service process for the tests that share this fixture, and stops it when they
 * are done. The constructor writes a data folder with two releases and builds the service project
 * with dotnet. It then starts the service on a loopback port, waits until it accepts connections
 * and points the AppServiceUrl setting at it. Dispose stops the process and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Business.Tests
{
   /// <summary>
   /// Builds the update service stand-in, starts it on a free port over a folder with two releases of the program
   /// (2.5.0.0, and 3.0.0.0 as beta) and points the business settings' AppServiceUrl at it.
   /// </summary>
   public sealed class UpdateServiceFixture : IDisposable
   {
      public const string ApplicationName = "myLORSANIX.Auftragsverwaltung";
      readonly Process process;

      public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "updateservice-tests-" + Guid.NewGuid().ToString("N"));
      public byte[] Setup250 { get; } = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();

      public UpdateServiceFixture()
      {
         var release250 = Directory.CreateDirectory(Path.Combine(DataFolder, ApplicationName, "2.5.0.0")).FullName;
         File.WriteAllBytes(Path.Combine(release250, "Setup.exe"), Setup250);
         var release300 = Directory.CreateDirectory(Path.Combine(DataFolder, ApplicationName, "3.0.0.0")).FullName;
         File.WriteAllText(Path.Combine(release300, "Setup.exe"), "beta");
         File.WriteAllText(Path.Combine(release300, "release.json"), "{\"IsBeta\": true, \"ReleaseDate\": \"2026-12-01\"}");

         // -getProperty:TargetPath makes the build print the built assembly's path; the last
         // output line ending in .dll is taken as that path.
         var build = Run("dotnet", $"build \"{StandInPath.UpdateService}\" -nologo -v:q -t:Build -getProperty:TargetPath");
         var dll = build.Split('\n').Select(l => l.Trim()).Last(l => l.EndsWith(".dll", StringComparison.OrdinalIgnoreCase));
         // Binding to port 0 lets the system choose a free port, which is read and then handed to
         // the process once the listener stops.
         var listener = new TcpListener(IPAddress.Loopback, 0);
         listener.Start();
         int port = ((IPEndPoint)listener.LocalEndpoint).Port;
         listener.Stop();
         process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --data \"{DataFolder}\"")
         {
            UseShellExecute = false,
            RedirectStandardOutput = true,
         });
         var deadline = DateTime.Now.AddSeconds(60);
         while (true)
         {
            // Polls every 200 ms until a connection succeeds. Once 60 seconds pass or the process
            // exits, the filter stops matching and the SocketException fails the fixture.
            try { using (new TcpClient("127.0.0.1", port)) break; }
            catch (SocketException) when (DateTime.Now < deadline && !process.HasExited) { Thread.Sleep(200); }
         }
         Lorsanix.Business.Properties.Settings.Default["AppServiceUrl"] = $"http://127.0.0.1:{port}/";
      }

      static string Run(string file, string arguments)
      {
         using (var p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
         {
            // Standard output is read to the end before waiting, so a full output pipe cannot
            // stall the child; on a non-zero exit code the output goes into the exception.
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException($"{file} {arguments} failed:\n{output}");
            return output;
         }
      }

      public void Dispose()
      {
         // The process is killed only if it is still running, and the data folder is removed
         // afterwards.
         if (!process.HasExited) process.Kill();
         process.Dispose();
         try { Directory.Delete(DataFolder, true); } catch (IOException) { }
      }
   }
}
