/*
 * Supplies the XML namespaces under which the public and secured contracts are published.
 */
namespace Lorsanix.Licensing.Contracts
{
    internal static class Constants
    {
        internal const string LicenseManagementNamespace = "http://www.vendor.example/license";

        internal const string LicenseManagementNamespaceSecure = "http://www.vendor.example/licensesecured";
    }
}
