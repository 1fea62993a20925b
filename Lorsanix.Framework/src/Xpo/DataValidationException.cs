using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// A repository refuses a change that breaks a business rule (e.g. deleting the default
    /// currency); the message tells the user why.
    /// </summary>
    public class DataValidationException : Exception
    {
        public DataValidationException(string message)
            : base(message)
        {
        }

        public DataValidationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
