using System;
using System.Xml.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Model
{
    /// <summary>
    /// The bundle as BootstrapperApplicationData.xml describes it, with what detection found out
    /// about it (installed, related bundle operation).
    /// </summary>
    public class Bundle
    {
        public string DisplayName { get; private set; }

        /// <summary>
        /// The engine's WixBundleVersion.
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// Path of the BootstrapperApplicationData.xml the bundle was read from.
        /// </summary>
        public string DataFile { get; private set; }

        public bool IsInstalled { get; private set; }

        /// <summary>
        /// What this bundle does to a related bundle found on the machine: an upgrade, a
        /// downgrade or nothing.
        /// </summary>
        public RelatedOperation RelatedBundleOperation { get; private set; }

        public string PriorBundleId { get; private set; }

        public static Bundle Create(XElement bundleProperties, Version bundleVersion, string dataFile)
        {
            return new Bundle
            {
                DisplayName = bundleProperties.AttributeValue("DisplayName"),
                Version = bundleVersion,
                DataFile = dataFile,
            };
        }

        /// <summary>
        /// Each detection pass starts with no related operation.
        /// </summary>
        public void ApplyBundleInformation(DetectBeginEventArgs e)
        {
            this.IsInstalled = e.Installed;
            this.RelatedBundleOperation = RelatedOperation.None;
        }

        /// <summary>
        /// A related bundle that needs no operation (e.g. an add-on) does not hide an upgrade or
        /// downgrade found for another one.
        /// </summary>
        public void ApplyRelatedBundleInformation(DetectRelatedBundleEventArgs e)
        {
            if (e.Operation != RelatedOperation.None)
            {
                this.RelatedBundleOperation = e.Operation;
            }
        }

        public void ApplyPriorBundleInformation(DetectPriorBundleEventArgs e)
        {
            this.PriorBundleId = e.BundleId;
        }
    }
}
