using System;
using System.IO;
using System.Threading.Tasks;

namespace Lorsanix.Business.Contracts.ApplicationMgmt
{
    /// <summary>
    /// Asks the application service for the newest release and downloads its setup.
    /// </summary>
    public interface IApplicationServiceClient
    {
        Task<ApplicationInfo> GetApplicationInfoAsync(bool includeBetaVersion = false);

        /// <summary>
        /// progress receives the bytes read so far and the total size (0 when unknown).
        /// </summary>
        Task<Stream> DownloadApplicationAsync(String version, Action<float, float> progress = null);
    }
}
