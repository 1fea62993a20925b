using System.Xml.Linq;

namespace Lorsanix.Bootstrapper.Model
{
    /// <summary>
    /// A prerequisite of the managed bootstrapper application itself (a WixMbaPrereqInformation
    /// entry, e.g. the .NET Framework), completed from its package entry.
    /// </summary>
    public class MBAPrereqPackage : Package
    {
        public string PackageId { get; private set; }

        public static MBAPrereqPackage Create(XElement prereqInformation)
        {
            return new MBAPrereqPackage { PackageId = prereqInformation.AttributeValue("PackageId") };
        }

        /// <summary>
        /// Takes over the package entry's properties (id, name, type, size).
        /// </summary>
        public void ApplyPackageProperties(Package package)
        {
            this.Id = package.Id;
            this.DisplayName = package.DisplayName;
            this.PackageType = package.PackageType;
            this.DownloadSize = package.DownloadSize;
        }
    }
}
