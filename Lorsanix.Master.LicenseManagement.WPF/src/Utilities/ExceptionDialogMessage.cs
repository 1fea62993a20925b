/*
 * Carries an exception and its log level through the MVVM Light messenger to whatever shows error
 * dialogs. The message content is the exception's own message text.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace Lorsanix.Master.LicenseManagement.WPF.Utilities
{
    public class ExceptionDialogMessage : GenericMessage<string>
    {
        #region Constructors
        public ExceptionDialogMessage(Exception exception)
            : this(exception, Core.Logging.LogLevel.ERROR)
        { }
        /// <summary>
        /// A null exception throws at exception.Message before the body runs. Message and Title
        /// stay null unless the sender sets them in an object initializer.
        /// </summary>
        public ExceptionDialogMessage(Exception exception, Core.Logging.LogLevel logLevel)
            : base(exception.Message)
        {
            Exception = exception;
            LogLevel = logLevel;
        } 
        #endregion Constructors

        #region Public Properties
        public Exception Exception { get; set; }
        public Core.Logging.LogLevel LogLevel { get; set; }
        public string Message { get; set; }
        public string Title { get; set; } 
        #endregion Public Properties
    }
}
