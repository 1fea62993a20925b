/*
 * Downloads one remote file to a local path through WebClient. Each progress event's byte counts
 * are copied into BytesProcessed and TotalBytes, and the event is forwarded to the optional
 * UpdateProgress callback. Callers set RemoteFilename and LocalFilename before awaiting
 * DownloadFileAsync. The progress handler stays attached only while the transfer runs.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Lorsanix.Framework.Net
{
    public class DownloadManager
    {

        public DownloadManager()
        {
            // By default, any file already at LocalFilename is deleted before the download starts.
            OverwriteExistingFile = true;
        }

        public string RemoteFilename { get; set; }
        public string LocalFilename { get; set; }
        public bool OverwriteExistingFile { get; set; }
        public Action<DownloadProgressChangedEventArgs> UpdateProgress { get; set; }

        public long BytesProcessed { get; private set; }
        public long TotalBytes { get; private set; }
        /// <summary>
        /// Downloads the resource with the specified URI to a local file.
        /// </summary>
        public async Task DownloadFileAsync()
        {
            WebClient client = null;

            try
            {
                // The file is deleted only when the flag is set and the file exists, so a missing
                // local file is not an error here.
                if (OverwriteExistingFile && File.Exists(LocalFilename))
                    File.Delete(LocalFilename);

                using (client = new WebClient())
                {
                    client.DownloadProgressChanged += client_DownloadProgressChanged;
                    await client.DownloadFileTaskAsync(RemoteFilename, LocalFilename);
                    client.DownloadProgressChanged -= client_DownloadProgressChanged;
                }
            }
            catch (Exception)
            {
                if (client != null)
                {
                    // If the download throws, the handler is detached and the original exception
                    // is rethrown with its stack intact.
                    client.DownloadProgressChanged -= client_DownloadProgressChanged;
                }
                throw;
            }
        }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            TotalBytes = e.TotalBytesToReceive;
            BytesProcessed = e.BytesReceived;

            if (UpdateProgress != null)
                UpdateProgress(e);
        }
    }
}
