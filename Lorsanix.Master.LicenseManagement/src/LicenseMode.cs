/*
 * Licensing states: none, trial or production.
 */
namespace Lorsanix.Master.LicenseManagement
{
    public enum LicenseMode
    {
        NotLicensed,
        TrialLicense,
        ProductionLicense
    }
}
