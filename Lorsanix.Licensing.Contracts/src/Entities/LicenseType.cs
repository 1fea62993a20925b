/*
 * Kinds of license; Unknown comes first and so is the default value.
 */
namespace Lorsanix.Licensing.Contracts.Entities
{
    public enum LicenseType
    {
        Unknown,
        TrialLicense,
        ProductionLicense
    }
}
