/*
 * Reads BootstrapperApplicationData.xml, found next to this assembly, and builds the bundle, the
 * prerequisite packages, the ordinary bundle packages, their features and the main package. Parse
 * must run before these properties are read. The lists are only appended to, so calling Parse
 * twice adds duplicate entries.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Lorsanix.Bootstrapper.Interfaces;
using Lorsanix.Bootstrapper.Model;

namespace Lorsanix.Bootstrapper.Utils
{
    public class BootstrapperApplicationDataParser
    {
        private static readonly XNamespace NS =  XNamespace.Get("http://schemas.microsoft.com/wix/2010/BootstrapperApplicationData");
        private readonly IVariableStore variables;
        private const string BootstrapperApplicationDataXmlFileName = "BootstrapperApplicationData.xml";
        private const string WixMbaPrereqInformationElement = "WixMbaPrereqInformation";
        private const string WixBundlePropertiesElement = "WixBundleProperties";
        private const string WixPackagePropertiesElement = "WixPackageProperties";
        private const string WixPackageFeatureInfoElement = "WixPackageFeatureInfo";
        private const string MainPackageId = "__MainPackageId__";

        public BootstrapperApplicationDataParser(IVariableStore variables)
        {
			BundlePackages = new System.Collections.Generic.List<Package>();
			MBAPrereqPackages = new System.Collections.Generic.List<MBAPrereqPackage>();
            this.variables = variables;
        }

        public Bundle Bundle { get; private set; }

        public System.Collections.Generic.List<MBAPrereqPackage> MBAPrereqPackages { get; }

		public System.Collections.Generic.List<Package> BundlePackages { get; }

		public Package MainPackage { get; private set; }

        public XElement ApplicationData { get; private set; }

        private static XElement GetApplicationData()
        {
            using (var strm = new StreamReader(GetBootstrapperApplicationDataFile()))
            {
                var doc = XDocument.Parse(strm.ReadToEnd());

                // Returns null if the root element's name or namespace differs, and Parse would
                // then throw when it reads the bundle element.
                return doc.Element(NS + "BootstrapperApplicationData");
            }
        }

        private static string GetBootstrapperApplicationDataFile() => Path.Combine(
	        Path.GetDirectoryName(typeof(BootstrapperApplicationDataParser).Assembly.Location), 
	        BootstrapperApplicationDataXmlFileName);

		public void Parse()
        {
            this.ApplicationData = GetApplicationData();
            var bundleVersion = this.variables.GetVersion("WixBundleVersion");

			var bootstrapperApplicationData = GetBootstrapperApplicationDataFile();
			
			this.Bundle = Bundle.Create(this.ApplicationData.Element(NS + WixBundlePropertiesElement), bundleVersion, bootstrapperApplicationData);
			var mbaPrereqs = this.ApplicationData.Descendants(NS + WixMbaPrereqInformationElement)
				.Select(x => MBAPrereqPackage.Create(x))
				.ToList();

			this.MBAPrereqPackages.AddRange(mbaPrereqs);

			// This is a deferred query, so every enumeration calls Package.Create again; the
			// instances passed to ApplyPackageProperties are separate objects from those added to
			// BundlePackages.
			var packages = this.ApplicationData.Descendants(NS + WixPackagePropertiesElement)
				.Select(x => Package.Create(x));

			// Packages are split by id: any package named by a prerequisite entry goes only to the
			// prerequisites, and the rest become BundlePackages.
			var mbaPrereqPackages = packages.Where(pkg => mbaPrereqs.Any(preReq => preReq.PackageId == pkg.Id));
			this.MBAPrereqPackages.ForEach(x =>
			{
				var mbaPrereq = mbaPrereqPackages.FirstOrDefault(p => p.Id == x.PackageId);
				if (mbaPrereq != null)
					x.ApplyPackageProperties(mbaPrereq);
			});

			var realBundlePackages = packages.Where(pkg => mbaPrereqs.All(preReq => preReq.PackageId != pkg.Id));
			this.BundlePackages.AddRange(realBundlePackages);

			foreach (var packageFeature in this.ApplicationData.Descendants(NS + WixPackageFeatureInfoElement))
			{
				var feature = PackageFeature.Create(packageFeature);
				// First throws if a feature names a package that is not in BundlePackages,
				// including a prerequisite package.
				var package = this.BundlePackages.First(pkg => pkg.Id == feature.PackageId);
				package.AllFeatures.Add(feature);
				feature.Package = package;

			}

			// Null when no package carries the reserved main-package id.
			this.MainPackage = this.BundlePackages.FirstOrDefault(x => x.Id.Equals(MainPackageId));
        }
    }
}
