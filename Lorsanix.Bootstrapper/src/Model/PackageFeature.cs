using System.Xml.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Model
{
    /// <summary>
    /// A feature of an MSI package (a WixPackageFeatureInfo entry), with its detected state and
    /// the state requested for it when planning.
    /// </summary>
    public class PackageFeature
    {
        public string Id { get; private set; }
        public string PackageId { get; private set; }
        public Package Package { get; set; }

        /// <summary>
        /// The state detection found.
        /// </summary>
        public FeatureState State { get; private set; }

        /// <summary>
        /// Handed to the engine when the feature is planned.
        /// </summary>
        public FeatureState RequestedInstallState { get; set; }

        public static PackageFeature Create(XElement featureInfo)
        {
            return new PackageFeature
            {
                Id = featureInfo.AttributeValue("Feature"),
                PackageId = featureInfo.AttributeValue("Package"),
            };
        }

        public void ApplyFeatureInformation(DetectMsiFeatureEventArgs e)
        {
            this.State = e.State;
        }
    }
}
