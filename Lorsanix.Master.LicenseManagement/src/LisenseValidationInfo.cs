/*
 * Validity flag plus explanatory text, settable only inside this assembly.
 */
namespace Lorsanix.Master.LicenseManagement
{
    public class LisenseValidationInfo
    {
        public bool IsLicenseValid { get; internal set; }
        public string ValidationInfo { get; internal set; }
    }
}
