// Stand-in for the application (update) service: serves the newest release and its setup from files in a folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;

namespace UpdateServiceStandIn
{
   /// <summary>
   /// Releases lie in the data folder as &lt;data&gt;/&lt;applicationName&gt;/&lt;version&gt;/, each holding the setup
   /// file and optionally release.json ({"IsBeta": true, "ReleaseDate": "2026-12-01"}); without it a release is no
   /// beta and dated by its folder. Requests (as the program's ApplicationServiceClient sends them):
   ///   GET api/application/latest?applicationName=..&amp;includeBetaVersions=true|false  -> JSON release or null
   ///   GET api/application/download?applicationName=..&amp;version=..                     -> the setup file
   /// </summary>
   static class Program
   {
      const string ReleaseFile = "release.json";

      /// <summary>Settings: --port / UPDATESERVICE_PORT (default 14380), --data / UPDATESERVICE_DATA (default ./updates).</summary>
      static int Main(string[] args)
      {
         int port = 14380;
         string data = "updates";
         var envPort = Environment.GetEnvironmentVariable("UPDATESERVICE_PORT");
         var envData = Environment.GetEnvironmentVariable("UPDATESERVICE_DATA");
         if (!string.IsNullOrEmpty(envPort)) port = int.Parse(envPort);
         if (!string.IsNullOrEmpty(envData)) data = envData;
         for (int i = 0; i + 1 < args.Length; i += 2)
         {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--data") data = args[i + 1];
         }
         data = Path.GetFullPath(data);

         var listener = new HttpListener();
         listener.Prefixes.Add($"http://127.0.0.1:{port}/");
         listener.Start();
         Console.WriteLine($"Update service stand-in listening on http://127.0.0.1:{port}/; data folder {data}");
         while (true)
         {
            var context = listener.GetContext();
            try { Handle(context, data); }
            catch (Exception ex)
            {
               Console.Error.WriteLine(ex);
               try { Reply(context.Response, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch { }
            }
         }
      }

      static void Handle(HttpListenerContext context, string data)
      {
         var request = context.Request;
         var path = request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
         var applicationName = request.QueryString["applicationName"] ?? string.Empty;
         Console.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery}");
         if (request.HttpMethod != "GET" || applicationName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || applicationName.Contains(".."))
         {
            Reply(context.Response, 400, "text/plain", Encoding.UTF8.GetBytes("bad request"));
            return;
         }

         var releases = Releases(Path.Combine(data, applicationName));
         if (path == "/api/application/latest")
         {
            bool.TryParse(request.QueryString["includeBetaVersions"], out bool includeBeta);
            var latest = releases.Where(r => includeBeta || !r.IsBeta).OrderByDescending(r => r.Version).FirstOrDefault();
            string json = latest == null ? "null" : JsonSerializer.Serialize(new Dictionary<string, object>
            {
               ["Version"] = latest.Version.ToString(),
               ["IsBeta"] = latest.IsBeta,
               ["ReleaseDate"] = latest.ReleaseDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
            });
            Reply(context.Response, 200, "application/json", Encoding.UTF8.GetBytes(json));
         }
         else if (path == "/api/application/download")
         {
            Version.TryParse(request.QueryString["version"] ?? string.Empty, out Version version);
            var release = releases.FirstOrDefault(r => r.Version == version);
            var setup = release == null ? null : Directory.GetFiles(release.Folder)
               .Where(f => !Path.GetFileName(f).Equals(ReleaseFile, StringComparison.OrdinalIgnoreCase))
               .OrderBy(f => Path.GetExtension(f).Equals(".exe", StringComparison.OrdinalIgnoreCase) ? 0 : 1).ThenBy(f => f)
               .FirstOrDefault();
            if (setup == null)
            {
               Reply(context.Response, 404, "text/plain", Encoding.UTF8.GetBytes("no such version"));
               return;
            }
            context.Response.AddHeader("Content-Disposition", $"attachment; filename=\"{Path.GetFileName(setup)}\"");
            Reply(context.Response, 200, "application/octet-stream", File.ReadAllBytes(setup));
         }
         else
         {
            Reply(context.Response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
         }
      }

      class Release
      {
         public Version Version;
         public bool IsBeta;
         public DateTime ReleaseDate;
         public string Folder;
      }

      static List<Release> Releases(string applicationFolder)
      {
         var result = new List<Release>();
         if (!Directory.Exists(applicationFolder)) return result;
         foreach (var folder in Directory.GetDirectories(applicationFolder))
         {
            if (!Version.TryParse(Path.GetFileName(folder), out Version version)) continue;
            var release = new Release { Version = version, Folder = folder, ReleaseDate = Directory.GetLastWriteTime(folder) };
            var releaseFile = Path.Combine(folder, ReleaseFile);
            if (File.Exists(releaseFile))
            {
               using var doc = JsonDocument.Parse(File.ReadAllText(releaseFile));
               foreach (var p in doc.RootElement.EnumerateObject())
               {
                  if (p.NameEquals("IsBeta")) release.IsBeta = p.Value.GetBoolean();
                  else if (p.NameEquals("ReleaseDate")) release.ReleaseDate = DateTime.Parse(p.Value.GetString(), CultureInfo.InvariantCulture);
               }
            }
            result.Add(release);
         }
         return result;
      }

      static void Reply(HttpListenerResponse response, int status, string contentType, byte[] body)
      {
         response.StatusCode = status;
         response.ContentType = contentType;
         response.ContentLength64 = body.Length;
         response.OutputStream.Write(body, 0, body.Length);
         response.OutputStream.Close();
      }
   }
}
