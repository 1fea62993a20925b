using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Lorsanix.Master.LicenseManagement.WPF.Utilities
{
    /// <summary>
    /// Messenger request to show the first message of failed input validation.
    /// </summary>
    public class ValidationErrorMessage : MessageBase
    {
        public ValidationErrorMessage(ValidationResults validationResults)
        {
            ValidationResults = validationResults;
        }

        public ValidationResults ValidationResults { get; }
    }
}
