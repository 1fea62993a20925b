using System;

namespace Lorsanix.Business.Contracts.ApplicationMgmt
{
    /// <summary>
    /// A release as the application service reports it (JSON).
    /// </summary>
    public class ApplicationInfo
    {
        public string Version { get; set; }

        public bool IsBeta { get; set; }

        public DateTime ReleaseDate { get; set; }
    }
}
