/*
 * Writes an exception to the bootstrapper log at Error level. It logs an optional info line, the
 * message prefixed with ERROR or WARNING, and the stack trace, then logs the inner exception.
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Utils
{
    static class LogUtility
    {
        internal static void LogExceptionInformation(string errorInformation, bool criticalError, Exception ex)
        {
            if (!string.IsNullOrEmpty(errorInformation))
            { 
                ManagedBootstrapper.Model.Logger.Log(LogLevel.Error, $"Exception: Info: {errorInformation}");
            }

            var errorType = "ERROR: ";
            if (!criticalError)
            {
                errorType = "WARNING: ";
            }

            ManagedBootstrapper.Model.Logger.Log(LogLevel.Error, $"{errorType}{ex.Message}");
            ManagedBootstrapper.Model.Logger.Log(LogLevel.Error, $"Stack: {ex.StackTrace}");

            // The nested call's info contains "InnerException", so recursion stops after one level
            // and deeper inner exceptions are not logged.
            if (ex.InnerException != null && !(errorInformation?.Contains("InnerException") ?? false))
            {
                LogExceptionInformation("InnerException: Info:", criticalError, ex.InnerException);
            }
        }
    }
}
