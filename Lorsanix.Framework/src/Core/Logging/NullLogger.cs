/*
 * Every ILogger member has an empty body, so calls cost nothing and callers need no null check on
 * their logger.
 */
namespace Core.Logging
{
    using System;

    /// <summary>The logger used before logging is configured: it writes nothing.</summary>
    public sealed class NullLogger : ILogger
    {
        public void Debug(string message) { }

        public void Debug(string message, Exception exception) { }

        public void DebugFormat(string format, params object[] args) { }

        public void Warn(string message) { }

        public void Warn(string message, Exception exception) { }

        public void Error(string message) { }

        public void Error(string message, Exception exception) { }

        public void SqlInfo(string message) { }

        public void SqlError(string message, Exception exception) { }

        /// <summary>
        /// Returns a new do-nothing scope on each call, so using blocks around an activity compile
        /// and run the same with or without real logging.
        /// </summary>
        public IDisposable StartActivity(string activityName) => new Scope();

        private sealed class Scope : IDisposable
        {
            public void Dispose() { }
        }
    }
}
