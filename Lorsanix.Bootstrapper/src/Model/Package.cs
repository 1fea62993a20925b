using System.Collections.Generic;
using System.Xml.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Model
{
    /// <summary>
    /// A package of the bundle (a WixPackageProperties entry), with its detected state and the
    /// state the installer requests for it when planning.
    /// </summary>
    public class Package
    {
        public string Id { get; protected set; }
        public string DisplayName { get; protected set; }
        /// <summary>
        /// Exe, Msi, Msp or Msu.
        /// </summary>
        public string PackageType { get; protected set; }
        public long DownloadSize { get; protected set; }
        public List<PackageFeature> AllFeatures { get; } = new List<PackageFeature>();

        /// <summary>
        /// The state detection found.
        /// </summary>
        public PackageState State { get; private set; }
        /// <summary>
        /// What this package's MSI does to a related product found on the machine.
        /// </summary>
        public RelatedOperation RelatedOperation { get; private set; }
        /// <summary>
        /// For a patch: its state on the target product.
        /// </summary>
        public PackageState TargetState { get; private set; }

        /// <summary>
        /// Handed to the engine when the package is planned.
        /// </summary>
        public RequestState RequestedInstallState { get; set; }

        public static Package Create(XElement packageProperties)
        {
            var package = new Package();
            package.Read(packageProperties);
            return package;
        }

        protected void Read(XElement packageProperties)
        {
            this.Id = packageProperties.AttributeValue("Package");
            this.DisplayName = packageProperties.AttributeValue("DisplayName");
            this.PackageType = packageProperties.AttributeValue("PackageType");
            long.TryParse(packageProperties.AttributeValue("DownloadSize"), out var downloadSize);
            this.DownloadSize = downloadSize;
        }

        public void ApplyRelatedMsiPackageInformation(DetectRelatedMsiPackageEventArgs e)
        {
            this.RelatedOperation = e.Operation;
        }

        public void ApplyTargetMsiPackageInformation(DetectTargetMsiPackageEventArgs e)
        {
            this.TargetState = e.State;
        }

        public void ApplyPackageInformation(DetectPackageCompleteEventArgs e)
        {
            this.State = e.State;
        }
    }
}
