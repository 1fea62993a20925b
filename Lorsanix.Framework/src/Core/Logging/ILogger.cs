namespace Core.Logging
{
    using System;

    /// <summary>
    /// A logger for one type, as handed out by <see cref="LoggerFactory"/> and <c>this.Log()</c>.
    /// The Sql members write the database set-up log (installation and migration steps).
    /// </summary>
    public interface ILogger
    {
        void Debug(string message);

        void Debug(string message, Exception exception);

        void DebugFormat(string format, params object[] args);

        void Warn(string message);

        void Warn(string message, Exception exception);

        void Error(string message);

        void Error(string message, Exception exception);

        void SqlInfo(string message);

        void SqlError(string message, Exception exception);

        /// <summary>Starts a named activity; disposing the result ends it.</summary>
        IDisposable StartActivity(string activityName);
    }
}
