namespace Lorsanix.Master.LicenseManagement.WPF.Properties {
    using System;

    /// <summary>
    ///   The licence manager's texts (Resources.resx).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lorsanix.Master.LicenseManagement.WPF.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string LicenseConnectionErrorMessage => ResourceManager.GetString("LicenseConnectionErrorMessage", resourceCulture);

        internal static string LicenseConnectionErrorTitle => ResourceManager.GetString("LicenseConnectionErrorTitle", resourceCulture);

        internal static string LicenseSvcUserAuthenticationFailedMessage => ResourceManager.GetString("LicenseSvcUserAuthenticationFailedMessage", resourceCulture);

        internal static string LicenseSvcUserAuthenticationFailedTitle => ResourceManager.GetString("LicenseSvcUserAuthenticationFailedTitle", resourceCulture);
    }
}
