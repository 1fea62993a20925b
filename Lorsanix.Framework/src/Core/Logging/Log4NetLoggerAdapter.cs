namespace Core.Logging
{
    using System;
    using log4net;

    /// <summary>
    /// Hands the framework's log calls to a log4net logger. Sql messages go to the log4net logger
    /// "Sql.&lt;type&gt;", so the configuration can write the database set-up log apart; an
    /// activity is pushed on the log4net thread context stack "activity" while it lasts.
    /// </summary>
    public sealed class Log4NetLoggerAdapter : ILogger
    {
        private readonly ILog log;
        private readonly ILog sqlLog;

        public Log4NetLoggerAdapter(ILog log)
        {
            this.log = log ?? throw new ArgumentNullException(nameof(log));
            this.sqlLog = LogManager.GetLogger(log.Logger.Repository.Name, "Sql." + log.Logger.Name);
        }

        public void Debug(string message) => log.Debug(message);

        public void Debug(string message, Exception exception) => log.Debug(message, exception);

        public void DebugFormat(string format, params object[] args) => log.DebugFormat(format, args);

        public void Warn(string message) => log.Warn(message);

        public void Warn(string message, Exception exception) => log.Warn(message, exception);

        public void Error(string message) => log.Error(message);

        public void Error(string message, Exception exception) => log.Error(message, exception);

        public void SqlInfo(string message) => sqlLog.Info(message);

        public void SqlError(string message, Exception exception) => sqlLog.Error(message, exception);

        public IDisposable StartActivity(string activityName) => ThreadContext.Stacks["activity"].Push(activityName);
    }
}
