/*
 * Asks an HTTP application service for the latest release info of one fixed application name, and
 * downloads a given version into memory. The base address comes from the settings.
 * GetApplicationInfoAsync turns the JSON body into an ApplicationInfo. DownloadApplicationAsync
 * streams the body through ProcessContentStream, which copies it in 8 KB chunks into a
 * MemoryStream and reports progress, and then rewinds that copy before returning it. HTTP error
 * statuses reach the caller as exceptions.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Lorsanix.Business.Contracts.ApplicationMgmt;
using Newtonsoft.Json;

namespace Lorsanix.Business.ApplicationMgmt
{
    public class ApplicationServiceClient : IApplicationServiceClient
    {
        private const string ApplicationName = "myLORSANIX.Auftragsverwaltung";
        /// <summary>
        /// Used by both requests; their relative URIs are resolved against the BaseAddress that the
        /// constructor sets.
        /// </summary>
        private readonly HttpClient httpClient = new HttpClient();

        public ApplicationServiceClient()
        {
            httpClient.BaseAddress = new Uri(Lorsanix.Business.Properties.Settings.Default.AppServiceUrl);
        }

        public async Task<ApplicationInfo> GetApplicationInfoAsync(bool includeBetaVersion = false)
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync($"api/application/latest?applicationName={ApplicationName}&includeBetaVersions={includeBetaVersion}");
                // A non-success status throws here, before any deserialization is tried.
                response.EnsureSuccessStatusCode();

                var applicationInfo = JsonConvert.DeserializeObject<ApplicationInfo>(await response.Content.ReadAsStringAsync());
                return applicationInfo;
            }
            catch (Exception)
            {
                //dafür ist der Aufrufer zuständig
                throw;
            }
        }

        public async Task<Stream> DownloadApplicationAsync(String version, Action<float, float> progress = null)
        {
            // ResponseHeadersRead returns as soon as the headers arrive, so the body is read as a
            // stream while it comes in and progress can be reported along the way.
            using (var response = await httpClient.GetAsync($"api/application/download?applicationName={ApplicationName}&version={version}",
                                                            HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                // This is null when the server sends no Content-Length; the progress callback then
                // gets 0 as the total.
                var totalBytes = response.Content.Headers.ContentLength;

                using (var contentStream = await response.Content.ReadAsStreamAsync())
                {
                    var resultStream = await ProcessContentStream(totalBytes, contentStream, progress);
                    // Writing left the position at the end. The bytes were copied into the
                    // MemoryStream, so it stays usable after the response and content stream are
                    // disposed.
                    resultStream.Seek(0, SeekOrigin.Begin);
                    return resultStream;
                }
            }
        }

        private async Task<Stream> ProcessContentStream(long? totalDownloadSize, Stream contentStream, Action<float, float> progress)
        {
            long totalBytesRead = 0L;
            long readCount = 0L;
            byte[] buffer = new byte[8 * 1024];
            bool isMoreToRead = true;
            var ms = new MemoryStream();

            do
            {
                var bytesRead = await contentStream.ReadAsync(buffer, 0, buffer.Length);
                if (bytesRead == 0)
                {
                    isMoreToRead = false;
                    continue;
                }

                await ms.WriteAsync(buffer, 0, bytesRead);

                totalBytesRead += bytesRead;
                readCount += 1;

                // Progress is reported only on every tenth chunk. For example, 25 reads report
                // after reads 10 and 20, and the call after the loop reports the final total.
                if (readCount % 10 == 0)
                {
                    progress?.Invoke(totalBytesRead, totalDownloadSize.GetValueOrDefault());
                }
            }
            while (isMoreToRead);

            // Runs once more after the loop so the caller always sees the complete byte count,
            // even when the number of reads is not a multiple of 10.
            progress?.Invoke(totalBytesRead, totalDownloadSize.GetValueOrDefault());

            return ms;
        }
    }
}
